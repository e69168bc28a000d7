/*
 * Holds one row of accessory and fixing settings as a mapped entity whose properties carry values
 * only, with no methods or shared state. Most components repeat one block of fields: Material,
 * Coating, Name, Commodity, ModelRoleName, usually Prefix, and Others. Adding a component
 * therefore means copying a block and keeping its length caps. Only Country_Standard has a Column
 * attribute, and every other property maps to a column of its own name. Nullable types mark
 * optional settings, while the bool flags are non-nullable and start false on a new instance.
 * Nothing here supplies defaults for nulls.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class UK2_DFT_TalvedexCRAccessories
{
    /// <summary>
    /// Primary key of up to 255 characters. The null! initializer only suppresses the nullable
    /// warning, so a new instance holds null until the caller sets it.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string KEY { get; set; } = null!;

    /// <summary>
    /// The only property with a Column attribute, needed because the stored name contains a slash
    /// that cannot appear in a C# identifier.
    /// </summary>
    [Column("Country/Standard")]
    [StringLength(255)]
    public string? Country_Standard { get; set; }

    [StringLength(255)]
    public string? RoofSystemType { get; set; }

    /// <summary>
    /// SettingOut1 to SettingOut3 are single-precision floats. Assigning a double value needs an
    /// explicit cast and keeps only about seven significant digits.
    /// </summary>
    public float? SettingOut1 { get; set; }

    public float? SettingOut2 { get; set; }

    public float? SettingOut3 { get; set; }

    [StringLength(255)]
    public string? RoofCladdingType { get; set; }

    [StringLength(50)]
    public string? RoofCondition { get; set; }

    [StringLength(255)]
    public string? SagBarType { get; set; }

    /// <summary>
    /// A non-nullable flag: a new instance starts false, so false cannot be distinguished from a
    /// value never supplied.
    /// </summary>
    public bool EavesBraceCSKBolt { get; set; }

    /// <summary>
    /// Purlin levels are held as free text of up to 255 characters rather than a numeric or list
    /// type, so any structure in the value is left to the code that reads it.
    /// </summary>
    [StringLength(255)]
    public string? DiagonalBracePurlinLevels { get; set; }

    public bool DiagonalBraceUseDesingRule { get; set; }

    [StringLength(255)]
    public string? CantileverPurlinRestraintOffset { get; set; }

    /// <summary>
    /// The minimum and maximum diagonal brace angles are independent nullable floats, and nothing
    /// in this class ties one to the other.
    /// </summary>
    public float? MinAngleOfDiagonalBrace { get; set; }

    public float? MaxAngleOfDiagonalBrace { get; set; }

    [StringLength(50)]
    public string? LotOrPhase { get; set; }

    /// <summary>
    /// First component block. Name, Commodity and Prefix are capped at 50 characters, while
    /// Material, Coating, ModelRoleName and Others allow 255; the same split repeats in most blocks
    /// below.
    /// </summary>
    [StringLength(255)]
    public string? SagBarMaterial { get; set; }

    [StringLength(255)]
    public string? SagBarCoating { get; set; }

    [StringLength(50)]
    public string? SagBarName { get; set; }

    [StringLength(50)]
    public string? SagBarCommodity { get; set; }

    [StringLength(255)]
    public string? SagBarModelRoleName { get; set; }

    [StringLength(50)]
    public string? SagBarPrefix { get; set; }

    [StringLength(255)]
    public string? SagBarOthers { get; set; }

    [StringLength(255)]
    public string? AngleStrutMaterial { get; set; }

    [StringLength(255)]
    public string? AngleStrutCoating { get; set; }

    [StringLength(50)]
    public string? AngleStrutName { get; set; }

    [StringLength(50)]
    public string? AngleStrutCommodity { get; set; }

    [StringLength(255)]
    public string? AngleStrutModelRoleName { get; set; }

    [StringLength(50)]
    public string? AngleStrutPrefix { get; set; }

    [StringLength(255)]
    public string? AngleStrutOthers { get; set; }

    [StringLength(255)]
    public string? EavesBraceMaterial { get; set; }

    [StringLength(255)]
    public string? EavesBraceCoating { get; set; }

    [StringLength(50)]
    public string? EavesBraceName { get; set; }

    [StringLength(50)]
    public string? EavesBraceCommodity { get; set; }

    [StringLength(255)]
    public string? EavesBraceModelRoleName { get; set; }

    [StringLength(50)]
    public string? EavesBracePrefix { get; set; }

    [StringLength(255)]
    public string? EavesBraceOthers { get; set; }

    [StringLength(255)]
    public string? EavesStrutMaterial { get; set; }

    [StringLength(255)]
    public string? EavesStrutCoating { get; set; }

    [StringLength(50)]
    public string? EavesStrutName { get; set; }

    [StringLength(50)]
    public string? EavesStrutCommodity { get; set; }

    [StringLength(255)]
    public string? EavesStrutModelRoleName { get; set; }

    [StringLength(50)]
    public string? EavesStrutPrefix { get; set; }

    [StringLength(255)]
    public string? EavesStrutOthers { get; set; }

    /// <summary>
    /// This cleat block has no Prefix field, and its Others value is capped at 50 rather than 255.
    /// Text copied from a block with a 255 cap may therefore fail length validation.
    /// </summary>
    [StringLength(255)]
    public string? EavesBraceCleatMaterial { get; set; }

    [StringLength(255)]
    public string? EavesBraceCleatCoating { get; set; }

    [StringLength(50)]
    public string? EavesBraceCleatName { get; set; }

    [StringLength(50)]
    public string? EavesBraceCleatCommodity { get; set; }

    [StringLength(255)]
    public string? EavesBraceCleatModelRoleName { get; set; }

    [StringLength(50)]
    public string? EavesBraceCleatOthers { get; set; }

    /// <summary>
    /// Same shape as the block above, without Prefix. Its Others property is named
    /// EavesSiffenerCleatOthers and is also capped at 50, and code must use that exact name.
    /// </summary>
    [StringLength(255)]
    public string? EavesStiffenerCleatMaterial { get; set; }

    [StringLength(255)]
    public string? EavesStiffenerCleatCoating { get; set; }

    [StringLength(50)]
    public string? EavesStiffenerCleatName { get; set; }

    [StringLength(50)]
    public string? EavesStiffenerCleatCommodity { get; set; }

    [StringLength(255)]
    public string? EavesStiffenerCleatModelRoleName { get; set; }

    [StringLength(50)]
    public string? EavesSiffenerCleatOthers { get; set; }

    [StringLength(255)]
    public string? DiagonalBraceMaterial { get; set; }

    [StringLength(255)]
    public string? DiagonalBraceCoating { get; set; }

    [StringLength(50)]
    public string? DiagonalBraceName { get; set; }

    [StringLength(50)]
    public string? DiagonalBraceCommodity { get; set; }

    [StringLength(255)]
    public string? DiagonalBraceModelRoleName { get; set; }

    [StringLength(50)]
    public string? DiagonalBracePrefix { get; set; }

    [StringLength(255)]
    public string? DiagonalBraceOthers { get; set; }

    /// <summary>
    /// The packing plate block has no Prefix field, and its other text fields follow the usual 50
    /// and 255 caps.
    /// </summary>
    [StringLength(255)]
    public string? PackingPlateMaterial { get; set; }

    [StringLength(255)]
    public string? PackingPlateCoating { get; set; }

    [StringLength(50)]
    public string? PackingPlateName { get; set; }

    [StringLength(50)]
    public string? PackingPlateCommodity { get; set; }

    [StringLength(255)]
    public string? PackingPlateModelRoleName { get; set; }

    [StringLength(255)]
    public string? PackingPlateOthers { get; set; }

    /// <summary>
    /// Bolt settings differ from the component blocks. They hold type, grade, assembly, coating and
    /// model role name, all up to 255 characters, with no material, name or commodity.
    /// </summary>
    [StringLength(255)]
    public string? BoltsType { get; set; }

    [StringLength(255)]
    public string? BoltsGrade { get; set; }

    [StringLength(255)]
    public string? BoltsAssembly { get; set; }

    [StringLength(255)]
    public string? BoltsCoating { get; set; }

    [StringLength(255)]
    public string? BoltsModelRoleName { get; set; }

    /// <summary>
    /// The upper and lower welds each store type, surface shape and preparation as nullable ints
    /// and size as a float. Nothing here constrains the range of those integers.
    /// </summary>
    public int? UpperWeldType { get; set; }

    public int? UpperWeldSurfaceShape { get; set; }

    public int? UpperWeldPreparation { get; set; }

    public float? UpperWeldSize { get; set; }

    public int? LowerWeldType { get; set; }

    public int? LowerWeldSurfaceShape { get; set; }

    public int? LowerWeldPreparation { get; set; }

    public float? LowerWeldSize { get; set; }

    public float? LowerWeldDistanceFromUpper { get; set; }

    [StringLength(255)]
    public string? WeldLocation { get; set; }

    public float? WeldSingleLength { get; set; }

    /// <summary>
    /// WeldContinuous is an int rather than a bool, so it can hold values other than 0 and 1, and
    /// the class does not restrict it.
    /// </summary>
    public int? WeldContinuous { get; set; }

    [StringLength(255)]
    public string? WeldText { get; set; }

    /// <summary>
    /// Apex settings: ApexSystemType sits beside two tie blocks, RoundLok and Bolted, each with the
    /// full field set including Prefix, followed by a cleat block without Prefix.
    /// </summary>
    [StringLength(255)]
    public string? ApexSystemType { get; set; }

    [StringLength(255)]
    public string? RoundLokApexTieMaterial { get; set; }

    [StringLength(255)]
    public string? RoundLokApexTieCoating { get; set; }

    [StringLength(50)]
    public string? RoundLokApexTieName { get; set; }

    [StringLength(50)]
    public string? RoundLokApexTieCommodity { get; set; }

    [StringLength(255)]
    public string? RoundLokApexTieModelRoleName { get; set; }

    [StringLength(50)]
    public string? RoundLokApexTiePrefix { get; set; }

    [StringLength(255)]
    public string? RoundLokApexTieOthers { get; set; }

    [StringLength(255)]
    public string? BoltedApexTieMaterial { get; set; }

    [StringLength(255)]
    public string? BoltedApexTieCoating { get; set; }

    [StringLength(50)]
    public string? BoltedApexTieName { get; set; }

    [StringLength(50)]
    public string? BoltedApexTieCommodity { get; set; }

    [StringLength(255)]
    public string? BoltedApexTieModelRoleName { get; set; }

    [StringLength(50)]
    public string? BoltedApexTiePrefix { get; set; }

    [StringLength(255)]
    public string? BoltedApexTieOthers { get; set; }

    [StringLength(255)]
    public string? ApexTieCleatMaterial { get; set; }

    [StringLength(255)]
    public string? ApexTieCleatCoating { get; set; }

    [StringLength(50)]
    public string? ApexTieCleatName { get; set; }

    [StringLength(50)]
    public string? ApexTieCleatCommodity { get; set; }

    [StringLength(255)]
    public string? ApexTieCleatModelRoleName { get; set; }

    [StringLength(255)]
    public string? ApexTieCleatOthers { get; set; }

    /// <summary>
    /// Side rail settings mix free-text choices of up to 255 characters with non-nullable bool
    /// flags that start false on a new instance.
    /// </summary>
    [StringLength(255)]
    public string? SideRailRestraintType { get; set; }

    [StringLength(255)]
    public string? SideRailSystemType { get; set; }

    [StringLength(255)]
    public string? SideRailFlushWeb { get; set; }

    public bool UseTurnedSRS { get; set; }

    [StringLength(255)]
    public string? VerticalRailFixingFace { get; set; }

    public bool SwapFirstType { get; set; }

    public bool EavesHangerStrut { get; set; }

    public bool CounterSunkBolts { get; set; }

    public bool EavesBraceCleat { get; set; }

    [StringLength(255)]
    public string? DiagonalBraceRailLevels { get; set; }

    /// <summary>
    /// The left and right top fixings each pair a text choice with a double bolt position X, and
    /// the EqualBothSides flag sits between them. Nothing here copies the left values to the right
    /// when the flag is true.
    /// </summary>
    [StringLength(255)]
    public string? SideDiagonalBraceTopFixingLeft { get; set; }

    public double? SideDiagonalBraceBoltPositionXLeft { get; set; }

    public bool SideDiagonalBraceTopFixingEqualBothSides { get; set; }

    [StringLength(255)]
    public string? SideDiagonalBraceTopFixingRight { get; set; }

    public double? SideDiagonalBraceBoltPositionXRight { get; set; }

    /// <summary>
    /// The SRS, PJR, HCS and RCR blocks follow the full pattern with Prefix, using the 50 and 255
    /// caps.
    /// </summary>
    [StringLength(255)]
    public string? SRSMaterial { get; set; }

    [StringLength(255)]
    public string? SRSCoating { get; set; }

    [StringLength(50)]
    public string? SRSName { get; set; }

    [StringLength(50)]
    public string? SRSCommodity { get; set; }

    [StringLength(255)]
    public string? SRSModelRoleName { get; set; }

    [StringLength(50)]
    public string? SRSPrefix { get; set; }

    [StringLength(255)]
    public string? SRSOthers { get; set; }

    [StringLength(255)]
    public string? PJRMaterial { get; set; }

    [StringLength(255)]
    public string? PJRCoating { get; set; }

    [StringLength(50)]
    public string? PJRName { get; set; }

    [StringLength(50)]
    public string? PJRCommodity { get; set; }

    [StringLength(255)]
    public string? PJRModelRoleName { get; set; }

    [StringLength(50)]
    public string? PJRPrefix { get; set; }

    [StringLength(255)]
    public string? PJROthers { get; set; }

    [StringLength(255)]
    public string? HCSMaterial { get; set; }

    [StringLength(255)]
    public string? HCSCoating { get; set; }

    [StringLength(50)]
    public string? HCSName { get; set; }

    [StringLength(50)]
    public string? HCSCommodity { get; set; }

    [StringLength(255)]
    public string? HCSModelRoleName { get; set; }

    [StringLength(50)]
    public string? HCSPrefix { get; set; }

    [StringLength(255)]
    public string? HCSOthers { get; set; }

    [StringLength(255)]
    public string? RCRMaterial { get; set; }

    [StringLength(255)]
    public string? RCRCoating { get; set; }

    [StringLength(50)]
    public string? RCRName { get; set; }

    [StringLength(50)]
    public string? RCRCommodity { get; set; }

    [StringLength(255)]
    public string? RCRModelRoleName { get; set; }

    [StringLength(50)]
    public string? RCRPrefix { get; set; }

    [StringLength(255)]
    public string? RCROthers { get; set; }

    /// <summary>
    /// The strut end cleat block has no Prefix field.
    /// </summary>
    [StringLength(255)]
    public string? StrutEndCleatMaterial { get; set; }

    [StringLength(255)]
    public string? StrutEndCleatCoating { get; set; }

    [StringLength(50)]
    public string? StrutEndCleatName { get; set; }

    [StringLength(50)]
    public string? StrutEndCleatCommodity { get; set; }

    [StringLength(255)]
    public string? StrutEndCleatModelRoleName { get; set; }

    [StringLength(255)]
    public string? StrutEndCleatOthers { get; set; }

    /// <summary>
    /// Vertical rail at column settings use doubles for offset, plate sizes, gap and end distances,
    /// unlike the float setting-out values above. Moving a value from here into a float field needs
    /// an explicit cast.
    /// </summary>
    [StringLength(255)]
    public string? VerticalRailatColumnFixingFace { get; set; }

    [StringLength(255)]
    public string? VerticalRailatColumnFixingMethod { get; set; }

    /// <summary>
    /// The three flags in this group are non-nullable and start false on a new instance.
    /// </summary>
    public bool VerticalRailatColumnChangeHanding { get; set; }

    public double? VerticalRailatColumnOffset { get; set; }

    public bool VerticalRailatColumnCreateOppositeHolesOnColumn { get; set; }

    public bool VerticalRailatColumnCreateOppositeHolesOnEavesBeam { get; set; }

    public double? VerticalRailatColumnPlateThickness { get; set; }

    public double? VerticalRailatColumnPlateWidth { get; set; }

    public double? VerticalRailatColumnPlateEndDistance { get; set; }

    public double? VerticalRailatColumnGap { get; set; }

    public double? VerticalRailatColumnEndDistance { get; set; }

    /// <summary>
    /// The CRail block follows the full pattern, including Prefix.
    /// </summary>
    [StringLength(255)]
    public string? CRailMaterial { get; set; }

    [StringLength(255)]
    public string? CRailCoating { get; set; }

    [StringLength(50)]
    public string? CRailName { get; set; }

    [StringLength(50)]
    public string? CRailCommodity { get; set; }

    [StringLength(255)]
    public string? CRailModelRoleName { get; set; }

    [StringLength(50)]
    public string? CRailPrefix { get; set; }

    [StringLength(255)]
    public string? CRailOthers { get; set; }

    /// <summary>
    /// The fin plate block has no Prefix. Its weld settings use doubles for size and distances, an
    /// int for continuity and a 50-character cap on the weld text, unlike the float sizes and
    /// 255-character WeldText of the general weld fields.
    /// </summary>
    [StringLength(255)]
    public string? FinPlateMaterial { get; set; }

    [StringLength(255)]
    public string? FinPlateCoating { get; set; }

    [StringLength(50)]
    public string? FinPlateName { get; set; }

    [StringLength(50)]
    public string? FinPlateCommodity { get; set; }

    [StringLength(255)]
    public string? FinPlateModelRoleName { get; set; }

    [StringLength(255)]
    public string? FinPlateOthers { get; set; }

    public double? FinPlateWeldSize { get; set; }

    public double? FinPlateLowerWeldDistanceFromUpper { get; set; }

    public double? FinPlateWeldSingleLength { get; set; }

    public int? FinPlateWeldContinuous { get; set; }

    [StringLength(50)]
    public string? FinPlateWeldText { get; set; }
}
