/*
 * Holds one row of hip centre plate settings for a single purlin as plain properties, keyed by an
 * Int16 KEY. The fields cover the centre plate, the wing plates, the purlin bolts, the slots and
 * the fixing plate bolt pattern, followed by two weld sizes. Text is capped at 255 characters, and
 * every number except KEY is nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_SinglePurlinHipCentrePlate
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the caller assigns KEY. As an Int16 it can go no
        /// higher than 32767, and two rows with the same value clash.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 KEY { get; set; }

        [StringLength(255)]
        public String Purlin { get; set; }

        [StringLength(255)]
        public String Type { get; set; }

        public float? Clearance { get; set; }

        public float? CentrePltThk { get; set; }

        public float? CentrePltWid { get; set; }

        public float? CentrePltLen { get; set; }

        [StringLength(255)]
        public String ConnectionMethod { get; set; }

        public float? OffsetCentrePlt { get; set; }

        public float? WingPltThk { get; set; }

        public float? WingPltEndDist { get; set; }

        [StringLength(255)]
        public String WingPltEdgeDistType { get; set; }

        public float? WingPltEdge1DistNonStd { get; set; }

        public float? WingPltEdge2DistNonStd { get; set; }

        public float? PurlinEndDistNonStd { get; set; }

        [StringLength(255)]
        public String PurlinBoltType { get; set; }

        [StringLength(255)]
        public String PurlinBoltGrade { get; set; }

        /// <summary>
        /// Stored as a nullable Int16 rather than a bool, so it can hold null or any 16-bit number;
        /// the code sets no range for it.
        /// </summary>
        public Int16? PurlinBoltInverted { get; set; }

        [StringLength(255)]
        public String SlottedParts { get; set; }

        public float? SlotLen { get; set; }

        public float? SlotOffset { get; set; }

        public float? FixingPltThk { get; set; }

        public float? FixingPltBoltDia { get; set; }

        [StringLength(255)]
        public String FixingPltBoltType { get; set; }

        [StringLength(255)]
        public String FixingPltBoltGrade { get; set; }

        public float? FixingPltBoltHoleTol { get; set; }

        public Int16? FixingPltBoltInverted { get; set; }

        /// <summary>
        /// The bolt counts across and along are nullable Int16 whole numbers, while their centres
        /// and edge distances are floats.
        /// </summary>
        public Int16? NumberAcrossFixingPltBolts { get; set; }

        public float? CentresAcrossFixingPltBolts { get; set; }

        public float? EdgeDistAcross { get; set; }

        public Int16? NumberAlongFixingPltBolts { get; set; }

        public float? CentresAlongFixingPltBolts { get; set; }

        public float? EdgeDistAlong { get; set; }

        public float? OffsetFixingPlt { get; set; }

        public float? WeldSizeWingPlt { get; set; }

        public float? WeldSizeCentrePlt { get; set; }
    }
}
