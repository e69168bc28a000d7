/*
 * Holds one row of rule settings, mapped to a database table through data annotations. Each row is
 * identified by a short key that the application assigns, and nearly every setting is nullable, so
 * a row can leave any option unset. The class has no behaviour: string lengths, the one renamed
 * column and the key rules are enforced only through attributes read by the mapping and validation
 * layers.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_HSSBracingSimple
    {
        /// <summary>
        /// The key is a short, so it ranges from -32768 to 32767. DatabaseGeneratedOption.None
        /// means the database never fills it, so the caller must set a unique value before
        /// inserting, and two new rows left at the default 0 would clash on the primary key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        /// <summary>
        /// Comment is capped at 50 characters, narrower than the 128 used by the other text columns
        /// nearby, and longer values fail validation.
        /// </summary>
        [StringLength(50)]
        public string Comment { get; set; }
        [StringLength(128)]
        public string Section { get; set; }
        /// <summary>
        /// A hyphen cannot appear in a C# identifier, so the property uses an underscore and the
        /// Column attribute keeps the stored column name as Tie-Beam; renaming the property leaves
        /// the column name unchanged.
        /// </summary>
        [Column("Tie-Beam"), StringLength(128)]
        public string Tie_Beam { get; set; }
        /// <summary>
        /// From here on nearly every setting is nullable, so null records that no value was stored,
        /// which a reader must tell apart from an explicit 0; the integer fields have no enum
        /// mapping in this class.
        /// </summary>
        public int? Shape { get; set; }
        public int? DistanceLayout { get; set; }
        public int? CornerFinish { get; set; }
        public double? Size { get; set; }
        public double? Thickness { get; set; }
        public double? Projection1 { get; set; }
        public double? Projection2 { get; set; }
        public double? Projection3 { get; set; }
        public double? UpperWidth { get; set; }
        public double? Height { get; set; }
        public double? LowerWidth { get; set; }
        public double? Projection { get; set; }
        public double? Gap { get; set; }
        public int? ParallelContour { get; set; }
        /// <summary>
        /// Properties sharing a prefix such as Bolt1, Sw1 and Bs1 carry no Column attribute, so
        /// under the default conventions each maps to a column named exactly after the property.
        /// </summary>
        public int? Bolt1CutBackLayout { get; set; }
        public double? Bolt1CutBack { get; set; }
        public double? Bolt1EdgeDistSandwich { get; set; }
        public int? Bolt1NoBoltsAlong { get; set; }
        public double? Bolt1IntermedDistAlong { get; set; }
        public double? Bolt1EdgeDistGusset { get; set; }
        public double? Bolt1EdgeDist { get; set; }
        public int? Bolt1NoBoltsOblong { get; set; }
        public double? Bolt1IntermedDistOblong { get; set; }
        public int? Sw1NoPlates { get; set; }
        public double? Sw1Thick { get; set; }
        public double? Sw1DistGussetBut { get; set; }
        public double? Sw1EdgeDistBut { get; set; }
        public double? Sw1IntermDist { get; set; }
        public double? Sw1EdgeDistSandwich { get; set; }
        public double? Sw1Length { get; set; }
        public int? Bs1Type { get; set; }
        public double? Bs1Thick { get; set; }
        public double? Bs1Gap { get; set; }
        public int? Bs1CutBackLayout { get; set; }
        public double? Bs1CutBackValue { get; set; }
        public int? Bs1LengthLayout { get; set; }
        public double? Bs1SlotLength { get; set; }
        public double? Bs1TotalLength { get; set; }
        public double? Bs1ThicknessPl { get; set; }
        public int? Bs1WidthLayout { get; set; }
        public double? Bs1Width { get; set; }
        public double? BoltsDiameter { get; set; }
        /// <summary>
        /// The three bolt strings here allow 128 characters, while their Pg counterparts further
        /// down allow 250, so copying a long Pg value into these fields can fail validation.
        /// </summary>
        [StringLength(128)]
        public string BoltsStandard { get; set; }
        [StringLength(128)]
        public string BoltsMaterial { get; set; }
        [StringLength(128)]
        public string BoltsSet { get; set; }
        public int? InvertBolts { get; set; }
        public double? WeldColumnGusset { get; set; }
        public double? WeldBaseGusset { get; set; }
        public double? WeldButDiag { get; set; }
        public int? CoverPlate { get; set; }
        public double? CovPlThick { get; set; }
        public int? CovPlLayout { get; set; }
        public double? CovPlProjection { get; set; }
        public double? CovPlTotal { get; set; }
        public int? CovPlCreateChamfer { get; set; }
        public double? CovPlChamferSize { get; set; }
        public double? WeldCoverTube { get; set; }
        public double? WeldCoverGusset { get; set; }
        public int? BoltLocAtGusset { get; set; }
        public int? BoltLocAtDiag { get; set; }
        public double? Sw1Gap { get; set; }
        public int? NoBoltsOnSandwichPl { get; set; }
        public int? CreateButstrapPlate { get; set; }
        /// <summary>
        /// BS1RoundSlotEnd is spelled with an upper-case S, unlike the Bs1 properties above; the
        /// column name follows this exact spelling, so normalising it would change the mapped
        /// column name.
        /// </summary>
        public int? BS1RoundSlotEnd { get; set; }
        public int? CreateEndPlatePg9 { get; set; }
        public double? ThicknessPg9 { get; set; }
        public int? WidthLayoutPg9 { get; set; }
        public double? WidthPg9 { get; set; }
        public double? WidthOffset1Pg9 { get; set; }
        public double? WidthOffset2Pg9 { get; set; }
        public int? HeightLayoutPg9 { get; set; }
        public double? HeightPg9 { get; set; }
        public double? HeightOffset1Pg9 { get; set; }
        public double? HeightOffset2Pg9 { get; set; }
        public int? BoltLayout { get; set; }
        public int? BoltsOnGaugeLine { get; set; }
        public double? Gauge { get; set; }
        public double? EdgeDistance1 { get; set; }
        public double? EdgeDistance2 { get; set; }
        public double? Offset1 { get; set; }
        public int? NumberOfBolts { get; set; }
        public double? IntermediateDistance { get; set; }
        public double? EdgeDistance3 { get; set; }
        public double? EdgeDistance4 { get; set; }
        public double? Offset2 { get; set; }
        public double? BoltsDiameterPg { get; set; }
        [StringLength(250)]
        public string BoltsStandardPg { get; set; }
        [StringLength(250)]
        public string BoltsMaterialPg { get; set; }
        [StringLength(250)]
        public string BoltsSetPg { get; set; }
        public int? SlottedParts { get; set; }
        public int? SlotDirection { get; set; }
        public double? SlotOffset { get; set; }
        public double? SlotLength { get; set; }
        public int? Stiffener { get; set; }
        public double? ThicknessStiff { get; set; }
        public double? Offset1FromMain { get; set; }
        public double? Offset1FromPlate { get; set; }
        public double? Offset2FromMain { get; set; }
        public double? Offset2FromPlate { get; set; }
        public double? Stiffener1Width { get; set; }
        public double? Stiffener2Width { get; set; }
        public int? ReinforcementPlate { get; set; }
        public double? RPlateThickness { get; set; }
        public double? RPlateStartProjection { get; set; }
        public double? RPlateLength { get; set; }
        public int? RPlateWidthLayout { get; set; }
        public double? RPlateProjection { get; set; }
        public double? RPlateWidth { get; set; }
        public double? RPlateWeldThickness { get; set; }
        public int? RPlateWeldType { get; set; }
        public int? CenterSandwichPlate { get; set; }
        public int? Orientation { get; set; }
        public int? Stiffener1Type { get; set; }
        public double? Stiffener1Thickness { get; set; }
        public double? Stiffener1Length { get; set; }
        public int? SlopedStiffener1 { get; set; }
        public int? Stiffener2Type { get; set; }
        public double? Stiffener2Thickness { get; set; }
        public double? Stiffener2Length { get; set; }
        public int? SlopedStiffener2 { get; set; }
        public int? Stiffener1Justification { get; set; }
        public int? Stiffener2Justification { get; set; }
        public double? WeldThicknessWeb { get; set; }
        public int? WeldAtWebType { get; set; }
        public double? WeldThicknessFlange { get; set; }
        public int? WeldAtFlangeType { get; set; }
        /// <summary>
        /// StiffCornerFinish is a nullable short, not an int like CornerFinish above, so values
        /// outside -32768 to 32767 cannot be held, and changing its type also changes the mapped
        /// column type.
        /// </summary>
        public short? StiffCornerFinish { get; set; }
        public double? StiffChamferSize { get; set; }
    }
}
