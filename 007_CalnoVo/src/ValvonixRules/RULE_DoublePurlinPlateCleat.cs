/*
 * Holds one stored row of settings for a double purlin plate cleat: a caller-chosen key, the names
 * of the two purlins and the row, then optional plate, stay, bolt, fire wall and weld values. It
 * has no logic of its own. The data-annotation attributes describe the key and the string lengths
 * for storage and validation. Readers must allow for any nullable field being unset.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_DoublePurlinPlateCleat
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the store does not assign KEY, so each new row must
        /// carry a distinct value chosen by the caller, within the short range of -32768 to 32767.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short KEY { get; set; }
        /// <summary>
        /// StringLength(255) rejects longer text only when validation runs. The string properties
        /// are plain references, so they can still be null.
        /// </summary>
        [StringLength(255)]
        public string Purlin1 { get; set; }
        [StringLength(255)]
        public string Purlin2 { get; set; }
        [StringLength(255)]
        public string Name { get; set; }
        /// <summary>
        /// Null here means "not given" and is not the same as 0, so code reading a row must not
        /// treat a missing thickness as zero.
        /// </summary>
        public double? PurlinPlateThickness { get; set; }
        /// <summary>
        /// Integer codes like this are stored exactly as set, and this class enforces no range or
        /// list of allowed values.
        /// </summary>
        public int? PurlinEdgeDistanceType { get; set; }
        public double? PurlinEdgeDistanceNonStd { get; set; }
        public double? PurlinEndDistanceNonStd { get; set; }
        public double? PurlinOffset { get; set; }
        public int? SleeveType { get; set; }
        public int? SleeveForceHoles { get; set; }
        [StringLength(255)]
        public string StayProfile { get; set; }
        public int? StaySide { get; set; }
        public int? StayPosition { get; set; }
        public double? StayDimensionHorizontal { get; set; }
        public double? StayPlateVerticalOffset { get; set; }
        public double? StayPlateHorizontalOffset { get; set; }
        public double? StayPlateThickness { get; set; }
        public double? StayPlateWidth { get; set; }
        public double? StayPlateLength { get; set; }
        public double? StayChamferSize { get; set; }
        public double? StayBoltEdgeDistX { get; set; }
        public double? StayBoltEdgeDistY { get; set; }
        /// <summary>
        /// The purlin bolt settings are split across separate fields for set, type, grade, diameter
        /// and tolerance. Nothing in this class checks that they agree with one another.
        /// </summary>
        public int? PurlinBoltStdNonStd { get; set; }
        public double? PurlinBoltDiameterNonStandard { get; set; }
        [StringLength(255)]
        public string PurlinBoltSet { get; set; }
        [StringLength(255)]
        public string PurlinBoltType { get; set; }
        [StringLength(255)]
        public string PurlinBoltGrade { get; set; }
        public double? PurlinBoltToleranceNonStandard { get; set; }
        public double? StayBoltDiameter { get; set; }
        [StringLength(255)]
        public string StayBoltSet { get; set; }
        [StringLength(255)]
        public string StayBoltType { get; set; }
        [StringLength(255)]
        public string StayBoltGrade { get; set; }
        public double? StayPlateBoltTolerance { get; set; }
        public int? FireWall { get; set; }
        public int? FireWallSlottedParts { get; set; }
        public double? PurlinPlateWeldSize { get; set; }
        public double? StayPlateWeldSize { get; set; }
    }
}
