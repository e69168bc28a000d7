/*
 * Holds one row of embedded beam seat settings: a base plate, an optional leveling plate, welds,
 * anchors or studs, bolt layout, hole tolerance and slots, and a concrete opening. The class has
 * no behavior. Data-annotation attributes tell a database mapping how to treat the key and text
 * lengths, and every numeric setting is nullable so a row can leave any of them unset.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_Embed_BeamSeat
    {
        /// <summary>
        /// The database does not generate this key (DatabaseGeneratedOption.None), so code that
        /// creates a row must assign a unique value itself.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        /// <summary>
        /// StringLength caps text at 255 characters here and at 50 for Section, and validation
        /// fails for longer values.
        /// </summary>
        [StringLength(255)] public string Comment { get; set; }
        [StringLength(50)] public string Section { get; set; }
        /// <summary>
        /// A null number means the value is unset, which differs from an explicit zero, so readers
        /// must check for null before using it.
        /// </summary>
        public double? BasePlateThickness { get; set; }
        public int? BasePlateLayoutIndex { get; set; }
        /// <summary>
        /// Flags such as this one and the Create, SameAs and Weld settings are stored as int?
        /// rather than bool, so the code that reads them decides what each value means.
        /// </summary>
        public int? BasePlateProjectionsEqual { get; set; }
        /// <summary>
        /// The base plate has three projection fields, while the leveling plate and the concrete
        /// opening have four each.
        /// </summary>
        public double? BasePlateProjection1 { get; set; }
        public double? BasePlateProjection2 { get; set; }
        public double? BasePlateProjection3 { get; set; }
        public double? BasePlateLength { get; set; }
        public double? BasePlateWidth { get; set; }
        public double? BasePlateOffset { get; set; }
        public int? CreateLevelingPlate { get; set; }
        public double? LevelingPlateThickness { get; set; }
        public int? SameAsBasePlate { get; set; }
        public int? LevelingPlateLayoutIndex { get; set; }
        public int? LevelingPlateProjectionsEqual { get; set; }
        public double? LevelingPlateProjection1 { get; set; }
        public double? LevelingPlateProjection2 { get; set; }
        public double? LevelingPlateProjection3 { get; set; }
        public double? LevelingPlateProjection4 { get; set; }
        public double? LevelingPlateLength { get; set; }
        public double? LevelingPlateWidth { get; set; }
        public double? LevelingPlateOffset1 { get; set; }
        public double? LevelingPlateOffset2 { get; set; }
        public int? WeldBasePlateBeam { get; set; }
        public double? WeldThickness1 { get; set; }
        public int? WeldLocation1Index { get; set; }
        public int? WeldType1Index { get; set; }
        public int? WeldBasePlateLevelingPlate { get; set; }
        public double? WeldThickness2 { get; set; }
        public int? WeldLocation2Index { get; set; }
        public int? WeldType2Index { get; set; }
        public int? ConnectorTypeIndex { get; set; }
        public double? AnchorDiameter { get; set; }
        [StringLength(255)] public string AnchorType { get; set; }
        [StringLength(255)] public string AnchorGrade { get; set; }
        [StringLength(255)] public string AnchorAssembly { get; set; }
        public double? AnchorLength { get; set; }
        public double? StudDiameter { get; set; }
        [StringLength(255)] public string StudType { get; set; }
        [StringLength(255)] public string StudGrade { get; set; }
        public double? StudLength { get; set; }
        public int? BoltsOnGaugeLine { get; set; }
        public double? CenterDistance { get; set; }
        public int? Number { get; set; }
        public double? IntermediateDistance { get; set; }
        public double? OffsetFromCenter { get; set; }
        public int? LayoutIndex { get; set; }
        public double? EdgeDistance { get; set; }
        public int? LinesAlong { get; set; }
        /// <summary>
        /// These fields ending in 2 hold a second set beside IntermediateDistance, EdgeDistance and
        /// OffsetFromCenter above.
        /// </summary>
        public double? IntermediateDistance2 { get; set; }
        public double? EdgeDistance2 { get; set; }
        public double? OffsetFromCenter2 { get; set; }
        /// <summary>
        /// The class does not tie ToleranceValue or the slot sizes to HoleToleranceDefinition or
        /// SlottedPart, so each can be set or null on its own.
        /// </summary>
        public int? HoleToleranceDefinition { get; set; }
        public double? ToleranceValue { get; set; }
        public int? SlottedPart { get; set; }
        public double? SlotOffset { get; set; }
        public double? SlotLength { get; set; }
        /// <summary>
        /// The concrete opening follows the leveling plate pattern of a layout index, an all-equal
        /// flag and four projections, and it adds a height.
        /// </summary>
        public int? ConcreteOpeningLayoutIndex { get; set; }
        public int? ConcreteOpeningAllProjectionsEqual { get; set; }
        public double? ConcreteOpeningProjection1 { get; set; }
        public double? ConcreteOpeningProjection2 { get; set; }
        public double? ConcreteOpeningProjection3 { get; set; }
        public double? ConcreteOpeningProjection4 { get; set; }
        public double? ConcreteOpeningHeight { get; set; }
        public double? ConcreteOpeningWidth { get; set; }
        public double? ConcreteOpeningLength { get; set; }
    }
}
