/*
 * Carries one row of standard cleat rule settings for a single purlin, with a caller-assigned
 * Int16 key and every other column nullable. All string columns here share a 255-character cap,
 * and there are no Column overrides, so each property maps to a column of the same name. The type
 * holds data only.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_SinglePurlinStandardCleat
    {
        /// <summary>
        /// Not generated by the database, so each inserted row must already carry a unique key in
        /// the Int16 range -32768 to 32767.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 KEY { get; set; }
        /// <summary>
        /// A Purlin value of 256 characters fails StringLength validation, while one of 255 passes.
        /// </summary>
        [StringLength(255)]
        public string? Purlin { get; set; }
        [StringLength(255)]
        public string? Name { get; set; }
        public int? PurlinCleatType { get; set; }
        public int? StandardBoltedCleat { get; set; }
        public Double? StandardBoltDiameter { get; set; }
        [StringLength(255)]
        public string? StandardBoltType { get; set; }
        [StringLength(255)]
        public string? StandardBoltGrade { get; set; }
        [StringLength(255)]
        public string? StandardBoltSet { get; set; }
        [StringLength(255)]
        public string? StandardBoltLocation { get; set; }
        public Double? PurlinOffset { get; set; }
        public int? CreateStiffenedCleat { get; set; }
        public int? PurlinProjectionType { get; set; }
        public Double? PurlinOverhang { get; set; }
        public int? SleeveType { get; set; }
        public int? SleeveForceHoles { get; set; }
        [StringLength(255)]
        public string? StayProfile { get; set; }
        public int? StaySide { get; set; }
        public int? StayPosition { get; set; }
        public Double? StayDimensionHorizontal { get; set; }
        public Double? StayPlateVerticalOffset { get; set; }
        public Double? StayPlateHorizontalOffset { get; set; }
        public Double? StayPlateThickness { get; set; }
        public Double? StayPlateWidth { get; set; }
        public Double? StayPlateLength { get; set; }
        public Double? StayChamferSize { get; set; }
        public Double? StayBoltEdgeDistX { get; set; }
        public Double? StayBoltEdgeDistY { get; set; }
        /// <summary>
        /// Nullable ints like this one keep null distinct from 0, so code that reads them needs a
        /// null check before comparing.
        /// </summary>
        public int? PurlinBoltStdNonStd { get; set; }
        public Double? PurlinBoltDiameterNonStandard { get; set; }
        [StringLength(255)]
        public string? PurlinBoltSet { get; set; }
        [StringLength(255)]
        public string? PurlinBoltType { get; set; }
        [StringLength(255)]
        public string? PurlinBoltGrade { get; set; }
        public Double? PurlinBoltToleranceNonStandard { get; set; }
        /// <summary>
        /// Stay bolt values are kept in columns separate from the purlin bolt values above, so each
        /// group can differ within one row.
        /// </summary>
        public Double? StayBoltDiameter { get; set; }
        [StringLength(255)]
        public string? StayBoltSet { get; set; }
        [StringLength(255)]
        public string? StayBoltType { get; set; }
        [StringLength(255)]
        public string? StayBoltGrade { get; set; }
        public Double? StayPlateBoltTolerance { get; set; }
        public Double? PurlinPlateWeldSize { get; set; }
        public Double? StayPlateWeldSize { get; set; }
        public int? FireWall { get; set; }
        public int? FireWallSlottedParts { get; set; }
    }
}
