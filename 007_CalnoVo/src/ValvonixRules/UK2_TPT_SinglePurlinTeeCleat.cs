/*
 * Holds one row of single-purlin tee cleat settings as plain properties, keyed by an Int16 KEY
 * that the caller supplies. From OriginOffset onward it matches the plate cleat row field for
 * field. In place of a plate thickness and cleat type, it sizes the cleat with CleatSize text and
 * a ChamferSizeUK float. Text is capped at 255 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_SinglePurlinTeeCleat
    {
        /// <summary>
        /// KEY is assigned by the caller, not by the database, and must be unique within the Int16
        /// range.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 KEY { get; set; }

        [StringLength(255)]
        public String Purlin { get; set; }

        [StringLength(255)]
        public String Type { get; set; }

        [StringLength(255)]
        public String CleatSize { get; set; }

        [StringLength(255)]
        public String EdgeDistType { get; set; }

        public float? EdgeDistNonStd { get; set; }

        public float? EndDistNonStd { get; set; }

        /// <summary>
        /// Nullable, so a row can leave the chamfer unset as null.
        /// </summary>
        public float? ChamferSizeUK { get; set; }

        public float? OriginOffset { get; set; }

        [StringLength(255)]
        public String PurlinProjectionType { get; set; }

        public float? Overhang { get; set; }

        [StringLength(255)]
        public String SleeveType { get; set; }

        /// <summary>
        /// A nullable Int16 rather than a bool, so both null and any 16-bit whole number are
        /// allowed.
        /// </summary>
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
