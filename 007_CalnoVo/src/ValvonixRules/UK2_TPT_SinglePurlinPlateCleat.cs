/*
 * Holds one row of single-purlin plate cleat settings as plain properties, keyed by an Int16 KEY
 * that the caller supplies. The fields cover the cleat plate, edge and end distances, purlin
 * projection and sleeve, the stay plate with its bolts, and two weld sizes. Text is capped at 255
 * characters, and every value except KEY is nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_SinglePurlinPlateCleat
    {
        /// <summary>
        /// The database does not generate this key, so each insert must set a KEY value that is
        /// unique across rows and within the Int16 range of -32768 to 32767.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 KEY { get; set; }

        [StringLength(255)]
        public String Purlin { get; set; }

        [StringLength(255)]
        public String Type { get; set; }

        public float? CleatPltThk { get; set; }

        [StringLength(255)]
        public String CleatType { get; set; }

        [StringLength(255)]
        public String EdgeDistType { get; set; }

        /// <summary>
        /// EdgeDistNonStd and EndDistNonStd are nullable, so a missing size stays null rather than
        /// becoming zero.
        /// </summary>
        public float? EdgeDistNonStd { get; set; }

        public float? EndDistNonStd { get; set; }

        public float? OriginOffset { get; set; }

        [StringLength(255)]
        public String PurlinProjectionType { get; set; }

        public float? Overhang { get; set; }

        [StringLength(255)]
        public String SleeveType { get; set; }

        /// <summary>
        /// A nullable Int16 rather than a bool, so it can be null or any 16-bit whole number.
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
