/*
 * Holds one row of a rule table as a flat record. The row has a short key that the caller
 * supplies, optional text columns capped at 255 characters, and nullable numeric columns for
 * plate, bolt, slot, weld, end-plate and shim settings. The data annotation attributes carry all
 * of its behaviour, and there are no methods, so any lookup or calculation on these values happens
 * in the code that reads the row. Every column except the key is nullable, so a missing database
 * value arrives as null rather than zero, and readers must handle that case.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_DoubleEBSectionFoldedCleat
    {
        /// <summary>
        /// This is the primary key, and DatabaseGeneratedOption.None means the database does not
        /// produce it, so every insert must set it explicitly. If it is left unset its value is 0,
        /// and a second row with the same value collides with the first. As a short, it ranges from
        /// -32768 to 32767.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short KEY { get; set; }

        /// <summary>
        /// StringLength(255) caps this and every other text column in the class at 255 characters.
        /// Validation rejects a longer value, and a mapper that honours the attribute sizes the
        /// column to match.
        /// </summary>
        [StringLength(255)]
        public string? Comment { get; set; }

        [StringLength(255)]
        public string? Section { get; set; }

        [StringLength(255)]
        public string? Purlin1 { get; set; }

        [StringLength(255)]
        public string? Purlin2 { get; set; }

        /// <summary>
        /// Numeric columns use double? for fractional values and int? for whole-number values, so a
        /// null stays distinct from an explicit 0.
        /// </summary>
        public double? PltThk { get; set; }

        public double? FoldRadius { get; set; }

        public double? EBGapNS { get; set; }

        public int? B_BoldSetOut { get; set; }

        public double? HorizontalEdge { get; set; }

        public double? Total { get; set; }

        public int? Layout { get; set; }

        public double? T_EdgeDistance { get; set; }

        public double? BeamWidth1 { get; set; }

        public int? NumBolts { get; set; }

        public double? StartDistance { get; set; }

        public double? IntermDist { get; set; }

        public double? VerticalDistance { get; set; }

        public int? Layout1 { get; set; }

        public double? LegDist { get; set; }

        public double? LegLength { get; set; }

        public double? BoltDiameter1 { get; set; }

        [StringLength(255)]
        public string? BoltsStandard { get; set; }

        [StringLength(255)]
        public string? BoltMaterial { get; set; }

        [StringLength(255)]
        public string? EBBoltLoc { get; set; }

        /// <summary>
        /// The column name contains a space, which a C# identifier cannot, so the Column attribute
        /// binds this property to it and the underscore in the property name stands in for the
        /// space.
        /// </summary>
        [Column("Slotted holes")]
        public int? Slotted_holes { get; set; }

        public double? SlotOffset1 { get; set; }

        public double? SlotLength1 { get; set; }

        public double? holetolerance { get; set; }

        public int? Inclined { get; set; }

        [StringLength(255)]
        public string? StoolProfile { get; set; }

        [StringLength(255)]
        public string? ProfileSize { get; set; }

        public int? LongLegSide { get; set; }

        public int? LegSide { get; set; }

        public int? StoolRot { get; set; }

        public double? EdgeDist { get; set; }

        public int? ConnectionType { get; set; }

        public double? WeldThick { get; set; }

        public int? WeldType { get; set; }

        public double? Offset1 { get; set; }

        public double? EPThickness { get; set; }

        public int? EndPlateLengthType { get; set; }

        public double? EndPlateLength { get; set; }

        public double? ProjTop { get; set; }

        public double? ProjBottom { get; set; }

        public double? EPBoltsDiameter { get; set; }

        [StringLength(255)]
        public string? EPBoltsType { get; set; }

        [StringLength(255)]
        public string? EPBoltsGrade { get; set; }

        [StringLength(255)]
        public string? EPBoltsAssembly { get; set; }

        public int? BoltInvert { get; set; }

        /// <summary>
        /// This is a separate column from "Slotted holes" above, differing only by the plural, so
        /// Slotted_hole and Slotted_holes are two independent values and swapping them reads the
        /// wrong column.
        /// </summary>
        [Column("Slotted hole")]
        public int? Slotted_hole { get; set; }

        public int? SlotDirection2 { get; set; }

        public double? SlotOffset2 { get; set; }

        public double? SlotLength2 { get; set; }

        public int? T_BoldSetOut { get; set; }

        public double? WidthEndPlate { get; set; }

        public int? EPGauge { get; set; }

        public double? CenterDistance { get; set; }

        public double? BoltEdgeDist1 { get; set; }

        public double? BoltEdgeDist2 { get; set; }

        public double? HorizontalOffset { get; set; }

        public int? BoltLayout { get; set; }

        public int? NoLines1 { get; set; }

        public double? StartDistance1 { get; set; }

        public double? IntermedDistLines1 { get; set; }

        public int? NoLines2 { get; set; }

        public double? StartDistance2 { get; set; }

        public double? IntermedDistLines2 { get; set; }

        public double? LastDist { get; set; }

        public int? ShimPlate { get; set; }

        public double? ShimThick1 { get; set; }

        [StringLength(255)]
        public string? ShimSection { get; set; }

        [StringLength(255)]
        public string? ProfileType1 { get; set; }

        public double? HoleDiameter { get; set; }

        public double? EdgeDistance3 { get; set; }

        public double? EdgeDistance4 { get; set; }

        public double? S_Length { get; set; }

        public int? ShimGroup { get; set; }
    }
}
