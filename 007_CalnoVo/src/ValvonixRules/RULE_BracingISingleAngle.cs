/*
 * Maps one row of a database table of bracing connection settings onto a plain property bag. The
 * attributes set the primary key, rename one column and cap string lengths, and the class holds no
 * methods or logic. Any defaults, ranges or links between values must therefore be enforced by the
 * code that reads or writes these objects.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Every property except Key is nullable, so a row with empty columns still loads. Readers must
    /// treat null as "no value" rather than as zero.
    /// </summary>
    public class RULE_BracingISingleAngle
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the database never assigns this value. Callers must
        /// set a unique Key before inserting, or it stays at 0 and a second such row would clash on
        /// the primary key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        /// <summary>
        /// StringLength(255) makes validation reject longer text and gives the column its maximum
        /// length. It accepts null, so an empty column passes.
        /// </summary>
        [StringLength(255)]
        public string? Comment { get; set; }

        [StringLength(255)]
        public string? Section { get; set; }

        /// <summary>
        /// The column name contains a hyphen, which a C# identifier cannot hold, so this attribute
        /// maps it to Tie_Beam. The property can be renamed freely, but changing the attribute text
        /// breaks the mapping.
        /// </summary>
        [Column("Tie-Beam")]
        [StringLength(255)]
        public string? Tie_Beam { get; set; }

        /// <summary>
        /// Without a Column attribute, each property maps to a column of the same name by
        /// convention. Renaming any of these properties therefore changes the column the class
        /// expects.
        /// </summary>
        public int? Shape { get; set; }

        public int? DistanceLayout { get; set; }

        /// <summary>
        /// No Range or other check is placed on these doubles, so zero, negative or very large
        /// values pass unchanged and any limits must be applied where they are used.
        /// </summary>
        public double? Thickness { get; set; }
        public double? Projection1 { get; set; }
        public double? Projection2 { get; set; }
        public double? Projection3 { get; set; }
        public double? UpperWidth { get; set; }
        public double? Height { get; set; }
        public double? LowerWidth { get; set; }
        public double? Projection { get; set; }
        public double? Gap { get; set; }

        /// <summary>
        /// This block mixes int? and double? with no annotations, so the class accepts any integer,
        /// including negatives, and never restricts which values the int? settings may take.
        /// </summary>
        public int? ParallelContour { get; set; }
        public int? Bolt1CutBackLayout { get; set; }
        public double? Bolt1CutBack { get; set; }
        public int? CreateGussetBolts { get; set; }
        public double? Bolt1EdgeDistSandwich { get; set; }
        public int? Bolt1NoBoltsAlong { get; set; }
        public double? Bolt1IntermedDistAlong { get; set; }
        public double? Bolt1EdgeDistGusset { get; set; }
        public int? CreateZigZag1 { get; set; }
        public double? Bolt1EdgeDist { get; set; }
        public int? Bolt1NoBoltsOblong { get; set; }
        public double? Bolt1IntermedDistOblong { get; set; }
        public int? CreateBoltsSndwich { get; set; }
        public int? AsGusset { get; set; }
        public int? Sw1NoPlates { get; set; }
        public double? Sw1Thick { get; set; }
        public double? Sw1DistGussetBut { get; set; }
        public double? Sw1EdgeDistBut { get; set; }
        public double? Sw1IntermDist { get; set; }
        public double? Sw1EdgeDistSandwich { get; set; }
        public int? ZigZagSndwich { get; set; }
        public double? Sw1Length { get; set; }
        public double? Sw1Width { get; set; }
        public double? Sw1Gap { get; set; }
        public int? CreateSpacer { get; set; }
        public double? SpacerThick { get; set; }
        public int? NoOfSpacer { get; set; }
        public int? SpacerWelds { get; set; }
        public double? Proj1Spacer { get; set; }
        public int? AllProjEqualsSpacer { get; set; }
        public double? Proj2Spacer { get; set; }
        public double? Proj3Spacer { get; set; }
        /// <summary>
        /// BoltsDiameter and the three strings after it form one bolt specification.
        /// AngleBoltsDiameter and BoltsDiameterPg start two more, independent sets, and nothing
        /// here keeps the three in agreement.
        /// </summary>
        public double? BoltsDiameter { get; set; }

        [StringLength(255)]
        public string? BoltsStandard { get; set; }
        [StringLength(255)]
        public string? BoltsMaterial { get; set; }
        [StringLength(255)]
        public string? BoltsSet { get; set; }

        /// <summary>
        /// The weld settings come in triples of type, size and location per joint. Each member is
        /// nullable on its own, so a row can carry a size with no type.
        /// </summary>
        public int? InvertBolts { get; set; }
        public int? LocationAtGusset { get; set; }
        public int? LocationAtDiag { get; set; }
        public int? TypeWeldColumnGusset { get; set; }
        public double? WeldColumnGusset { get; set; }
        public int? LocWeldColumnGusset { get; set; }
        public int? TypeWeldSndwDiagonal { get; set; }
        public double? WeldSndwDiagonal { get; set; }
        public int? LocWeldSndwDiagonal { get; set; }
        public int? TypeWeldGussetSndw { get; set; }
        public double? WeldGussetSndw { get; set; }
        public int? LocWeldGussetSndw { get; set; }

        /// <summary>
        /// Both profile strings share the 255-character cap and may be null independently.
        /// </summary>
        [StringLength(255)]
        public string? ProfileClass { get; set; }
        [StringLength(255)]
        public string? ProfileType { get; set; }

        public int? LegSide { get; set; }
        public double? AngleGap { get; set; }
        public double? AngleBoltsDiameter { get; set; }

        [StringLength(255)]
        public string? AngleBoltsStandard { get; set; }
        [StringLength(255)]
        public string? AngleBoltsMaterial { get; set; }
        [StringLength(255)]
        public string? AngleBoltsSet { get; set; }

        /// <summary>
        /// The Diag and Guss properties form two parallel sets. SameAsDiag is only stored here:
        /// this class copies no values from one set to the other, so any such rule lives in
        /// consuming code.
        /// </summary>
        public int? AngleInvertBolts { get; set; }
        public int? AngleLocationAtGusset { get; set; }
        public int? AngleLocationAtDiag { get; set; }
        public int? CreateBoltsAngleDiag { get; set; }
        public int? NoBoltsAlongAngleDiag { get; set; }
        public double? EdgeDistAngleDiag { get; set; }
        public double? DistAlongBoltAngleDiag { get; set; }
        public double? EdgeDistAngle1 { get; set; }
        public int? ZigZagAngleDiag { get; set; }
        public double? LengthEdgeAngleEdgeDiag { get; set; }
        public int? LayoutAcrossAngleDiag { get; set; }
        public int? NoBoltsAcrossAngleDiag { get; set; }
        public int? OnGaugeLineDiag { get; set; }
        public double? LayoutDistDiag { get; set; }
        public double? DistAcrossBoltAngleDiag { get; set; }
        public int? CreateBoltsAngleGuss { get; set; }
        public int? SameAsDiag { get; set; }
        public int? NoBoltsAlongAngleGuss { get; set; }
        public double? EdgeDistAngleGuss { get; set; }
        public double? DistAlongBoltAngleGuss { get; set; }
        public double? EdgeDistAngle2 { get; set; }
        public double? LengthEdgeAngleEdgeGuss { get; set; }
        public int? ZigZagAngleGuss { get; set; }
        public int? NoBoltsAcrossAngleGuss { get; set; }
        public int? OnGaugeLineGuss { get; set; }
        public double? LayoutDistGuss { get; set; }
        public double? DistAcrossBoltAngleGuss { get; set; }


        /// <summary>
        /// These two weld triples follow the same type, size and location pattern as the earlier
        /// ones but map to their own columns.
        /// </summary>
        public int? TypeWeldGussetBrace { get; set; }
        public double? WeldGussetBrace { get; set; }
        public int? LocWeldGussetBrace { get; set; }
        public int? TypeWeldBraceDiagonal { get; set; }
        public double? WeldBraceDiagonal { get; set; }
        public int? LocWeldBraceDiagonal { get; set; }

        /// <summary>
        /// Stiffener 1 and stiffener 2 each have their own type, thickness, length and slope
        /// columns, with no shared default between them.
        /// </summary>
        public int? Stiffener1Type { get; set; }
        public double? Stiffener1Thickness { get; set; }
        public double? Stiffener1Length { get; set; }
        public int? SlopedStiffener1 { get; set; }

        public int? Stiffener2Type { get; set; }
        public double? Stiffener2Thickness { get; set; }
        public double? Stiffener2Length { get; set; }
        public int? SlopedStiffener2 { get; set; }

        /// <summary>
        /// The side, justification, weld and corner settings below apply to the stiffeners as a
        /// whole and are stored as separate nullable columns.
        /// </summary>
        public int? CreateOnOtherSide1 { get; set; }
        public int? CreateOnOtherSide2 { get; set; }
        public int? Stiffener1Justification { get; set; }
        public int? Stiffener2Justification { get; set; }
        public double? WeldThicknessWeb { get; set; }
        public int? WeldAtWebType { get; set; }
        public double? WeldThicknessFlange { get; set; }
        public int? WeldAtFlangeType { get; set; }
        public int? StiffCornerFinish { get; set; }
        public double? StiffChamferSize { get; set; }

        /// <summary>
        /// Width and height each pair a layout integer with a size and two offsets. The class does
        /// not check that the offsets fit within the size.
        /// </summary>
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

        /// <summary>
        /// This group is a third bolt pattern. Its diameter, standard, material and set are held in
        /// the Pg-suffixed properties below, apart from the two earlier bolt groups.
        /// </summary>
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
        /// <summary>
        /// The same 255-character cap as the other bolt strings applies here, and null passes
        /// validation.
        /// </summary>
        [StringLength(255)]
        public string? BoltsStandardPg { get; set; }
        [StringLength(255)]
        public string? BoltsMaterialPg { get; set; }
        [StringLength(255)]
        public string? BoltsSetPg { get; set; }
        /// <summary>
        /// The slot settings are plain nullable columns. A SlotLength or SlotOffset can be stored
        /// even when SlottedParts is null.
        /// </summary>
        public int? SlottedParts { get; set; }
        public int? SlotDirection { get; set; }
        public double? SlotOffset { get; set; }
        public double? SlotLength { get; set; }
    }
}
