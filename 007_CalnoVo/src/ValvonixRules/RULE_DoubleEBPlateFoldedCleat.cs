/*
 * Rule settings are held one row per instance, and the only rules are the ones the attributes
 * enforce. Compared with RULE_DoubleEBPlateEndplate, this class adds FoldRadius, BeamWidth1,
 * VerticalDistance, Layout1, LegDist and LegLength. It drops EndplateWidth, B_EdgeDistance,
 * EdgeDistance and SlotDirection. The remaining members keep the same names and types.
 */
using System ;
using System.ComponentModel.DataAnnotations ;
using System.ComponentModel.DataAnnotations.Schema ;

namespace CalnoVo.ValvonixRules
{
    public class RULE_DoubleEBPlateFoldedCleat
    {
        /// <summary>
        /// The application, not the database, chooses KEY values, because generation is switched
        /// off. A duplicate value therefore fails on insert, and anything outside the Int16 range
        /// of -32768 to 32767 cannot be held.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 KEY { get; set; }
        /// <summary>
        /// Each string member in this class shares this 255-character validation limit, and null
        /// strings pass it.
        /// </summary>
        [StringLength(255)]
        public string Comment { get; set; }
        [StringLength(255)]
        public string Section { get; set; }
        [StringLength(255)]
        public string Purlin1 { get; set; }
        [StringLength(255)]
        public string Purlin2 { get; set; }
        /// <summary>
        /// This begins the nullable numeric block. A row with no value here yields null, which must
        /// be handled before the value is used in a calculation.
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
        public string BoltsStandard { get; set; }
        [StringLength(255)]
        public string BoltMaterial { get; set; }
        [StringLength(255)]
        public string EBBoltLoc { get; set; }
        /// <summary>
        /// The column name "Slotted holes" contains a space, so the attribute is needed to bind the
        /// property to it.
        /// </summary>
        [Column("Slotted holes")]
        public int? Slotted_holes { get; set; }
        public double? SlotOffset1 { get; set; }
        public double? SlotLength1 { get; set; }
        public double? holetolerance { get; set; }
        public int? Inclined { get; set; }
        public double? Thickness { get; set; }
        public int? Height { get; set; }
        public double? EdgeDist { get; set; }
        public double? EdgeDistance2 { get; set; }
        public double? TotalHeight { get; set; }
        public int? ConnectionType { get; set; }
        public double? WeldThick { get; set; }
        public int? WeldType { get; set; }
        public double? EPThickness { get; set; }
        public int? EndPlateLengthType { get; set; }
        public double? EndPlateLength { get; set; }
        public double? ProjTop { get; set; }
        public double? ProjBottom { get; set; }
        public double? EPBoltsDiameter { get; set; }
        [StringLength(255)]
        public string EPBoltsType { get; set; }
        [StringLength(255)]
        public string EPBoltsGrade { get; set; }
        [StringLength(255)]
        public string EPBoltsAssembly { get; set; }
        public int? BoltInvert { get; set; }
        /// <summary>
        /// This binds to "Slotted hole", a separate column from "Slotted holes". Merging or
        /// retyping either name would cross the two mappings.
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
        public string ShimSection { get; set; }
        [StringLength(255)]
        public string ProfileType1 { get; set; }
        public double? HoleDiameter { get; set; }
        public double? EdgeDistance3 { get; set; }
        public double? EdgeDistance4 { get; set; }
        public double? S_Length { get; set; }
        public int? ShimGroup { get; set; }
    }
}
