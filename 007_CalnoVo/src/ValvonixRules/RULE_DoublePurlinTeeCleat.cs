/*
 * Holds one stored row of settings for a double purlin tee cleat, with the same key, naming, stay,
 * bolt, fire wall and weld fields as the plate cleat row. It adds a tee cleat name and a purlin
 * chamfer size, and has no plate thickness or non-standard edge distance. The two classes share no
 * base type, so a field added to one must be added to the other separately.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_DoublePurlinTeeCleat
    {
        /// <summary>
        /// The caller must supply a unique short value for each row, since
        /// DatabaseGeneratedOption.None stops the store from generating one.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short KEY { get; set; }
        [StringLength(255)]
        public string Purlin1 { get; set; }
        [StringLength(255)]
        public string Purlin2 { get; set; }
        [StringLength(255)]
        public string Name { get; set; }
        /// <summary>
        /// TeeCleat is kept as text of up to 255 characters, checked only when validation runs, and
        /// may be null.
        /// </summary>
        [StringLength(255)]
        public string TeeCleat { get; set; }
        public int? PurlinEdgeDistanceType { get; set; }
        public double? PurlinEndDistanceNonStd { get; set; }
        /// <summary>
        /// A null chamfer size means the row gives no value, which is distinct from a chamfer of 0.
        /// </summary>
        public double? PurlinChamferSize { get; set; }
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
        /// The non-standard diameter and tolerance sit beside this code as separate nullable
        /// values, and no rule here links them to it.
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
        /// <summary>
        /// The fire wall codes are nullable ints with no range enforced by this class.
        /// </summary>
        public int? FireWall { get; set; }
        public int? FireWallSlottedParts { get; set; }
        public double? PurlinPlateWeldSize { get; set; }
        public double? StayPlateWeldSize { get; set; }
    }
}
