/*
 * Describes one row of purlin-hip connection settings as a plain property bag with no behaviour of
 * its own. The row has a short primary key, free-text fields and numeric settings. Every numeric
 * setting is nullable, so a row may leave any of them unset. The data-annotation attributes carry
 * the only rules: who supplies the key, and how long each string may be. Code that reads or writes
 * rows relies on these attributes rather than on any logic here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Every property has a public getter and setter, so any caller can change a loaded row. No
    /// property is checked against another, and nothing here keeps the settings named for Purlin1
    /// consistent with those named for Purlin2.
    /// </summary>
    public class RULE_DbPurlinHip
    {
        /// <summary>
        /// The database does not generate the key, so the caller must assign it before insert. As a
        /// short it ranges from -32768 to 32767, and two rows given the same value clash on the
        /// primary key.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short KEY { get; set; }

        /// <summary>
        /// A length of 255 caps the free-text columns. Validation rejects a 256-character value,
        /// and a mapper that reads the attribute sizes the column to match.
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
        /// Integer settings such as this one are int? rather than bool or an enum, so null, zero
        /// and any other integer can all be stored. What each value selects is decided by whatever
        /// code reads the row.
        /// </summary>
        public int? CutParallel { get; set; }

        /// <summary>
        /// Measurements are double?, where null means the row gives no value. Null is a different
        /// stored state from 0, and a reader has to handle both.
        /// </summary>
        public double? ClearancePurlin1 { get; set; }

        public double? ClearancePurlin2 { get; set; }

        public int? ConnectionType { get; set; }

        public double? CenterPlateThickness { get; set; }

        public double? CenterPlateWidthValue { get; set; }

        public int? CenterPlateLengthLayout { get; set; }

        public double? CenterPlateLengthValue { get; set; }

        public double? Projection { get; set; }

        public int? Centered { get; set; }

        public double? CenterOffset { get; set; }

        public double? WingPltThk { get; set; }

        public int? BoltLayout { get; set; }

        public int? noBolts { get; set; }

        public double? LowerEdgeDistance { get; set; }

        public double? IntermedDistance1 { get; set; }

        public double? UpperEdgeDistance { get; set; }

        public int? PlateLayout { get; set; }

        public double? PlateEdgeDist { get; set; }

        public double? PlateEdgeDist2 { get; set; }

        public int? NumberOfBolts { get; set; }

        public double? EndDist { get; set; }

        public double? IntermedDistance2 { get; set; }

        public double? end_distance { get; set; }

        public int? SameAsOther { get; set; }

        public double? WingPlt2Thk { get; set; }

        public int? SecBoltLayout { get; set; }

        public int? NumberOfBolts1 { get; set; }

        public double? EdgeDistBtm { get; set; }

        public double? intermediateDist { get; set; }

        public double? EdgeDistTop { get; set; }

        public int? PlateLayout_1 { get; set; }

        public double? PlateEdgeTop { get; set; }

        public double? PlateEdgeBtm { get; set; }

        public int? NumberOfBolts2 { get; set; }

        public double? EndDist2 { get; set; }

        public double? IntermediateDistance { get; set; }

        public double? EndDistPl { get; set; }

        public double? BoltDiameter1 { get; set; }

        /// <summary>
        /// The bolt descriptor strings allow only 50 characters, a tighter limit than the 255 used
        /// for Comment, Section and the purlin names. A 51-character value fails validation.
        /// </summary>
        [StringLength(50)]
        public string PurlinBoltType { get; set; }

        [StringLength(50)]
        public string PurlinBoltGrade { get; set; }

        [StringLength(50)]
        public string BoltsAssembly { get; set; }

        public int? InvertBolts { get; set; }

        public int? SameAsOtherSide { get; set; }

        public double? BoltDiameter2 { get; set; }

        [StringLength(50)]
        public string BoltsStandard { get; set; }

        [StringLength(50)]
        public string boltgrade { get; set; }

        [StringLength(50)]
        public string BoltAssm { get; set; }

        public int? InvertBoltsSec { get; set; }

        public int? SlottedPartsPurlin1 { get; set; }
        public int? SlottedParts1 { get; set; }

        public double? holetolerance { get; set; }
        public int? SlotDirection1 { get; set; }


        public int? alignment { get; set; }


        public double? SlotOffsetPurlin1 { get; set; }

        public double? SlotLen { get; set; }

        public int? SameOtherSide1 { get; set; }

        public int? SlottedPartsPurlin2 { get; set; }

        public int? SlottedParts2 { get; set; }

        public double? ToleranceValue { get; set; }

        public int? SlotDirection2 { get; set; }

        public int? Alignement { get; set; }

        public double? SlotOffsetPurlin2 { get; set; }

        public double? SlotLength2 { get; set; }

        public double? WeldSize1 { get; set; }

        public int? WeldType1 { get; set; }

        public double? WeldSize2 { get; set; }

        public int? WeldType2 { get; set; }

        public double? WeldSize3 { get; set; }

        public int? WeldType3 { get; set; }

        /// <summary>
        /// From here the property names turn to a base plate, its welds and a further bolt group.
        /// Like the rest, they are independent nullable columns with no defaults set in code.
        /// </summary>
        public double? BasePlateThickness { get; set; }

        public int? BasePlateDistanceWidthLayout { get; set; }

        public double? BasePlateWidth { get; set; }

        public double? WidthOffset1 { get; set; }

        public double? WidthOffset2 { get; set; }

        public int? BasePlateDistanceHeightLayout { get; set; }

        public double? BasePlateLength { get; set; }

        public double? LengthOffset1 { get; set; }

        public double? LengthOffset2 { get; set; }

        public double? WeldSize4 { get; set; }

        public int? WeldType4 { get; set; }

        public int? BoltLayout2 { get; set; }

        public int? BoltsOnGauge { get; set; }

        public double? Gauge { get; set; }

        public double? BoltEdgeDist1 { get; set; }

        public double? BoltEdgeDist2 { get; set; }

        public double? BoltsOffset { get; set; }

        public int? NmOfBolts1 { get; set; }

        public double? BoltsIntermDistance { get; set; }

        public double? BoltEdgeDist3 { get; set; }

        public double? BoltEdgeDist4 { get; set; }

        public double? BoltsOffset2 { get; set; }

        public double? BoltDiameter { get; set; }

        /// <summary>
        /// Names such as bolttype, boltgrade and holetolerance keep their lower-case spelling.
        /// Where no Column attribute is given, a mapper following the usual convention uses the
        /// property name as the column name, so renaming a property changes the column it maps to.
        /// </summary>
        [StringLength(50)]
        public string bolttype { get; set; }

        [StringLength(50)]
        public string BoltsGrade { get; set; }

        [StringLength(50)]
        public string BoltAssembly { get; set; }

        public int? BoltLocation { get; set; }

        public int? SlotDirection { get; set; }

        public int? Slotted { get; set; }

        public double? SlotOffset { get; set; }

        public double? SlotLen2 { get; set; }

        public int? CreatePunchMarks { get; set; }

        /// <summary>
        /// This is the last setting in the row. Like every other value here, it is stored as given,
        /// with no range check in this class.
        /// </summary>
        public double? PunchMarkDiameter { get; set; }
    }
}
