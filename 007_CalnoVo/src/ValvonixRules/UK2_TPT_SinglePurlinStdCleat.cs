/*
 * Holds one row of single-purlin standard cleat settings as plain properties, keyed by an Int16
 * KEY that the caller supplies. It has the stay plate and bolt fields also found in the plate and
 * tee cleat rows. It adds cleat bolt type, grade and site-or-shop text, a roof system, and a
 * roof-pitch boolean. Text is capped at 255 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_SinglePurlinStdCleat
    {
        /// <summary>
        /// The database does not generate KEY, so the caller must assign a value that is unique
        /// among rows.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 KEY { get; set; }

        [StringLength(255)]
        public String Purlin { get; set; }

        [StringLength(255)]
        public String Type { get; set; }

        [StringLength(255)]
        public String CleatType { get; set; }

        /// <summary>
        /// A nullable Int16 rather than a bool, so it holds null or any 16-bit whole number; no
        /// range is set here.
        /// </summary>
        public Int16? BoltedCleat { get; set; }

        [StringLength(255)]
        public String CleatBoltType { get; set; }

        [StringLength(255)]
        public String CleatBoltGrade { get; set; }

        [StringLength(255)]
        public String SiteorShop { get; set; }

        public float? OriginOffset { get; set; }

        [StringLength(255)]
        public String RoofSystem { get; set; }

        /// <summary>
        /// Besides KEY, this is the only non-nullable field, so a row with no stored choice reads
        /// as false.
        /// </summary>
        public bool IsRoofPitchOver30Degrees { get; set; }

        [StringLength(255)]
        public String PurlinProjectionType { get; set; }

        public float? Overhang { get; set; }

        [StringLength(255)]
        public String SleeveType { get; set; }

        public Int16? ForceSleeveHoles { get; set; }

        [StringLength(255)]
        public String StayProfile { get; set; }

        [StringLength(255)]
        public String SideforStays { get; set; }

        [StringLength(255)]
        public String StayPosition { get; set; }

        public float? HorStayDimNonStandard { get; set; }

        public float? StayPltVerOffset { get; set; }

        public float? StayPltHorOffset { get; set; }

        public float? StayPltThk { get; set; }

        public float? StayPltWid { get; set; }

        public float? StayPltLen { get; set; }

        public float? StayPltChamferSize { get; set; }

        public float? StayPltBoltEdgeDistX { get; set; }

        public float? StayPltBoltEdgeDistY { get; set; }

        [StringLength(255)]
        public String PurlinBoltType { get; set; }

        [StringLength(255)]
        public String PurlinBoltGrade { get; set; }

        /// <summary>
        /// The stay plate bolt diameter and hole tolerance are nullable floats, while the bolt type
        /// and grade beside them are text of up to 255 characters.
        /// </summary>
        public float? StayPltBoltDia { get; set; }

        [StringLength(255)]
        public String StayPltBoltType { get; set; }

        [StringLength(255)]
        public String StayPltBoltGrade { get; set; }

        public float? StayPltBoltHoleTol { get; set; }

        public float? PurlinPltWeldSize { get; set; }

        public float? StayPltWeldSize { get; set; }
    }
}
