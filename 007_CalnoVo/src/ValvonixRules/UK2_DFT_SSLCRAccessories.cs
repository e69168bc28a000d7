/*
 * Holds one row of settings identified by a string KEY. The row covers roof and side-rail system
 * choices, setting-out distances, flags, and material, coating, naming and weld data for each
 * accessory. There are no methods. All behaviour comes from attributes that data-annotation
 * validation and an object-relational mapper read: Key marks the primary key, StringLength caps
 * text length, and Column gives a property a column name that is not a legal C# identifier.
 * Nullable numbers can stay null when no value is set, while each bool always holds true or false.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

/// <summary>
/// The setters contain no checks, so the StringLength caps only take effect when validation runs or
/// a mapper writes the row. Assigning a 300-character string in code succeeds. Properties without a
/// Column attribute map to a column with the same name as the property, so renaming one of them
/// changes which column it expects.
/// </summary>
public class UK2_DFT_SSLCRAccessories
{
    /// <summary>
    /// As the primary key, this value identifies the row. StringLength does not reject null or the
    /// empty string, so validation alone lets both through.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string KEY { get; set; }

    /// <summary>
    /// A "/" cannot appear in a C# identifier, so Column binds this property to the stored name.
    /// The property can be renamed freely, but editing the quoted string breaks the mapping to the
    /// existing column.
    /// </summary>
    [Column("Country/Standard"), StringLength(255)]
    public string Country_Standard { get; set; }

    [StringLength(255)]
    public string RoofSystemType { get; set; }

    /// <summary>
    /// The SettingOut values are single-precision floats, about 7 significant digits. Widening one
    /// to double shows the rounding: 0.1f becomes 0.100000001490116. Keep this in mind when
    /// comparing them with the double properties further down.
    /// </summary>
    public float? SettingOut1 { get; set; }

    public float? SettingOut2 { get; set; }

    public float? SettingOut3 { get; set; }

    /// <summary>
    /// A bool cannot be null. On a new instance it starts as false, so "not set" and "false" look
    /// the same.
    /// </summary>
    public bool DecreaseNoOfStandardRows { get; set; }

    [StringLength(50)]
    public string RoofCondition { get; set; }

    [StringLength(50)]
    public string SagbarTypeAdjacentToSRS { get; set; }

    [StringLength(50)]
    public string RoofCladdingType { get; set; }

    [StringLength(50)]
    public string CladdingFixing { get; set; }

    [StringLength(255)]
    public string EavesBraceSystemType { get; set; }

    /// <summary>
    /// The eaves brace has its own three setting-out values. They are also float? and are
    /// independent of SettingOut1 to SettingOut3.
    /// </summary>
    public float? EavesBraceSettingOut1 { get; set; }

    public float? EavesBraceSettingOut2 { get; set; }

    public float? EavesBraceSettingOut3 { get; set; }

    public bool EavesBraceCSKBolt { get; set; }

    /// <summary>
    /// This name has no Column attribute, so its spelling is also the column name the mapper looks
    /// for.
    /// </summary>
    public bool EavesBraceSiffener { get; set; }

    [StringLength(255)]
    public string EavesBraceType { get; set; }

    [StringLength(255)]
    public string EavesBraceTopType { get; set; }

    /// <summary>
    /// The gap is a float?, and null means no value was stored.
    /// </summary>
    public float? UnderPurlinCleatGap { get; set; }

    public bool ShopAssemblyForUnderPurlinCleat { get; set; }

    /// <summary>
    /// This is the first double? in the class. From here on, distances and angles mix float and
    /// double, so copying a double into a float property drops precision.
    /// </summary>
    public double? CantileverPurlinRestraintOffset { get; set; }

    /// <summary>
    /// The purlin levels are a single string of up to 255 characters. This class does not parse or
    /// check what format it holds.
    /// </summary>
    [StringLength(255)]
    public string DiagonalBracePurlinLevels { get; set; }

    /// <summary>
    /// As with EavesBraceSiffener, the property name as written is the column name.
    /// </summary>
    public bool DiagonalBraceUseDesingRule { get; set; }

    [StringLength(255)]
    public string DiagonalBraceConnection { get; set; }

    public double? DiagonalBraceSetOutX { get; set; }

    public double? DiagonalBraceSetOutY { get; set; }

    /// <summary>
    /// Nothing here relates the minimum angle to the maximum. Min greater than max, or only one of
    /// them set, is accepted.
    /// </summary>
    public double? MinAngleOfDiagonalBrace { get; set; }

    public double? MaxAngleOfDiagonalBrace { get; set; }

    [StringLength(50)]
    public string LotOrPhase { get; set; }

    /// <summary>
    /// The purlin tie group sets the pattern that most accessory groups below repeat. Material,
    /// Coating, ModelRoleName and Others are capped at 255 characters. Name, Commodity and Prefix
    /// are capped at 50. The SRS, ThreadedRod, TubularStrut, EavesBrace, DiagonalBrace, ApexTie,
    /// ApexStrut, PCR, PCS, VerticalRail and HeavyDutyStrut groups use the same seven fields with
    /// the same caps.
    /// </summary>
    [StringLength(255)]
    public string PurlinTieMaterial { get; set; }

    [StringLength(255)]
    public string PurlinTieCoating { get; set; }

    [StringLength(50)]
    public string PurlinTieName { get; set; }

    [StringLength(50)]
    public string PurlinTieCommodity { get; set; }

    [StringLength(255)]
    public string PurlinTieModelRoleName { get; set; }

    [StringLength(50)]
    public string PurlinTiePrefix { get; set; }

    [StringLength(255)]
    public string PurlinTieOthers { get; set; }

    [StringLength(255)]
    public string SRSMaterial { get; set; }

    [StringLength(255)]
    public string SRSCoating { get; set; }

    [StringLength(50)]
    public string SRSName { get; set; }

    [StringLength(50)]
    public string SRSCommodity { get; set; }

    [StringLength(255)]
    public string SRSModelRoleName { get; set; }

    [StringLength(50)]
    public string SRSPrefix { get; set; }

    [StringLength(255)]
    public string SRSOthers { get; set; }

    [StringLength(255)]
    public string ThreadedRodMaterial { get; set; }

    [StringLength(255)]
    public string ThreadedRodCoating { get; set; }

    [StringLength(50)]
    public string ThreadedRodName { get; set; }

    [StringLength(50)]
    public string ThreadedRodCommodity { get; set; }

    [StringLength(255)]
    public string ThreadedRodModelRoleName { get; set; }

    [StringLength(50)]
    public string ThreadedRodPrefix { get; set; }

    [StringLength(255)]
    public string ThreadedRodOthers { get; set; }

    [StringLength(255)]
    public string TubularStrutMaterial { get; set; }

    [StringLength(255)]
    public string TubularStrutCoating { get; set; }

    [StringLength(50)]
    public string TubularStrutName { get; set; }

    [StringLength(50)]
    public string TubularStrutCommodity { get; set; }

    [StringLength(255)]
    public string TubularStrutModelRoleName { get; set; }

    [StringLength(50)]
    public string TubularStrutPrefix { get; set; }

    [StringLength(255)]
    public string TubularStrutOthers { get; set; }

    [StringLength(255)]
    public string EavesBraceMaterial { get; set; }

    [StringLength(255)]
    public string EavesBraceCoating { get; set; }

    [StringLength(50)]
    public string EavesBraceName { get; set; }

    [StringLength(50)]
    public string EavesBraceCommodity { get; set; }

    [StringLength(255)]
    public string EavesBraceModelRoleName { get; set; }

    [StringLength(50)]
    public string EavesBracePrefix { get; set; }

    [StringLength(255)]
    public string EavesBraceOthers { get; set; }

    /// <summary>
    /// The diagonal brace has two complete sets, suffixed DB and DB2E. Parentheses are not allowed
    /// in identifiers, so each property renders them as underscores and Column maps it back to the
    /// parenthesised name.
    /// </summary>
    [Column("DiagonalBraceMaterial(DB)"), StringLength(255)]
    public string DiagonalBraceMaterial_DB_ { get; set; }

    [Column("DiagonalBraceCoating(DB)"),StringLength(255)]
    public string DiagonalBraceCoating_DB_ { get; set; }

    [Column("DiagonalBraceName(DB)"), StringLength(50)]
    public string DiagonalBraceName_DB_ { get; set; }

    [Column("DiagonalBraceCommodity(DB)"), StringLength(50)]
    public string DiagonalBraceCommodity_DB_ { get; set; }

    [Column("DiagonalBraceModelRoleName(DB)"), StringLength(255)]
    public string DiagonalBraceModelRoleName_DB_ { get; set; }

    [Column("DiagonalBracePrefix(DB)"), StringLength(50)]
    public string DiagonalBracePrefix_DB_ { get; set; }

    [Column("DiagonalBraceOthers(DB)"), StringLength(255)]
    public string DiagonalBraceOthers_DB_ { get; set; }

    /// <summary>
    /// The DB2E set has the same seven fields and caps as the DB set, and each is stored
    /// separately. Filling one set does not fill the other.
    /// </summary>
    [Column("DiagonalBraceMaterial(DB2E)"), StringLength(255)]
    public string DiagonalBraceMaterial_DB2E_ { get; set; }

    [Column("DiagonalBraceCoating(DB2E)"), StringLength(255)]
    public string DiagonalBraceCoating_DB2E_ { get; set; }

    [Column("DiagonalBraceName(DB2E)"), StringLength(50)]
    public string DiagonalBraceName_DB2E_ { get; set; }

    [Column("DiagonalBraceCommodity(DB2E)"), StringLength(50)]
    public string DiagonalBraceCommodity_DB2E_ { get; set; }

    [Column("DiagonalBraceModelRoleName(DB2E)"), StringLength(255)]
    public string DiagonalBraceModelRoleName_DB2E_ { get; set; }

    [Column("DiagonalBracePrefix(DB2E)"), StringLength(50)]
    public string DiagonalBracePrefix_DB2E_ { get; set; }

    [Column("DiagonalBraceOthers(DB2E)"), StringLength(255)]
    public string DiagonalBraceOthers_DB2E_ { get; set; }

    /// <summary>
    /// The SRS end cleat group has no Prefix, and its Others is capped at 50 rather than 255. A
    /// 100-character text that fits SRSOthers therefore fails validation here.
    /// </summary>
    [StringLength(255)]
    public string SRSEndCleatMaterial { get; set; }

    [StringLength(255)]
    public string SRSEndCleatCoating { get; set; }

    [StringLength(50)]
    public string SRSEndCleatName { get; set; }

    [StringLength(50)]
    public string SRSEndCleatCommodity { get; set; }

    [StringLength(255)]
    public string SRSEndCleatModelRoleName { get; set; }

    [StringLength(50)]
    public string SRSEndCleatOthers { get; set; }

    /// <summary>
    /// The eaves brace end cleat follows the SRS end cleat layout: no Prefix, and Others capped at
    /// 50.
    /// </summary>
    [StringLength(255)]
    public string EavesBraceEndCleatMaterial { get; set; }

    [StringLength(255)]
    public string EavesBraceEndCleatCoating { get; set; }

    [StringLength(50)]
    public string EavesBraceEndCleatName { get; set; }

    [StringLength(50)]
    public string EavesBraceEndCleatCommodity { get; set; }

    [StringLength(255)]
    public string EavesBraceEndCleatModelRoleName { get; set; }

    [StringLength(50)]
    public string EavesBraceEndCleatOthers { get; set; }

    /// <summary>
    /// The diagonal brace end cleat also has no Prefix and caps Others at 50.
    /// </summary>
    [StringLength(255)]
    public string DiagonalBraceEndCleatMaterial { get; set; }

    [StringLength(255)]
    public string DiagonalBraceEndCleatCoating { get; set; }

    [StringLength(50)]
    public string DiagonalBraceEndCleatName { get; set; }

    [StringLength(50)]
    public string DiagonalBraceEndCleatCommodity { get; set; }

    [StringLength(255)]
    public string DiagonalBraceEndCleatModelRoleName { get; set; }

    [StringLength(50)]
    public string DiagonalBraceEndCleatOthers { get; set; }

    /// <summary>
    /// The bolt group has five text fields, all capped at 255. It has no Name, Commodity or Prefix.
    /// </summary>
    [StringLength(255)]
    public string BoltsType { get; set; }

    [StringLength(255)]
    public string BoltsGrade { get; set; }

    [StringLength(255)]
    public string BoltsAssembly { get; set; }

    [StringLength(255)]
    public string BoltsCoating { get; set; }

    [StringLength(255)]
    public string BoltsModelRoleName { get; set; }

    /// <summary>
    /// Weld type, surface shape and preparation are raw nullable ints with no enum. Any int,
    /// including negative numbers, is accepted. The weld size alongside them is a float?.
    /// </summary>
    public int? UpperWeldType { get; set; }

    public int? UpperWeldSurfaceShape { get; set; }

    public int? UpperWeldPreparation { get; set; }

    public float? UpperWeldSize { get; set; }

    /// <summary>
    /// The lower weld repeats the upper weld's fields.
    /// </summary>
    public int? LowerWeldType { get; set; }

    public int? LowerWeldSurfaceShape { get; set; }

    public int? LowerWeldPreparation { get; set; }

    public float? LowerWeldSize { get; set; }

    /// <summary>
    /// This is a float? distance, measured from the upper weld as the name states.
    /// </summary>
    public float? LowerWeldDistanceFromUpper { get; set; }

    [StringLength(255)]
    public string WeldLocation { get; set; }

    public float? WeldSingleLength { get; set; }

    /// <summary>
    /// WeldContinuous is an int?, not a bool, so it can hold more than two values as well as null.
    /// </summary>
    public int? WeldContinuous { get; set; }

    /// <summary>
    /// WeldText allows 255 characters. FinPlateWeldText below allows only 50.
    /// </summary>
    [StringLength(255)]
    public string WeldText { get; set; }

    [StringLength(255)]
    public string ApexSystemType { get; set; }

    /// <summary>
    /// MirrorApexTie is non-nullable and defaults to false.
    /// </summary>
    public bool MirrorApexTie { get; set; }

    [StringLength(255)]
    public string ApexTieMaterial { get; set; }

    [StringLength(255)]
    public string ApexTieCoating { get; set; }

    [StringLength(50)]
    public string ApexTieName { get; set; }

    [StringLength(50)]
    public string ApexTieCommodity { get; set; }

    [StringLength(255)]
    public string ApexTieModelRoleName { get; set; }

    [StringLength(50)]
    public string ApexTiePrefix { get; set; }

    [StringLength(255)]
    public string ApexTieOthers { get; set; }

    /// <summary>
    /// The apex strut group has the full seven-field layout, including Prefix.
    /// </summary>
    [StringLength(255)]
    public string ApexStrutMaterial { get; set; }

    [StringLength(255)]
    public string ApexStrutCoating { get; set; }

    [StringLength(50)]
    public string ApexStrutName { get; set; }

    [StringLength(50)]
    public string ApexStrutCommodity { get; set; }

    [StringLength(255)]
    public string ApexStrutModelRoleName { get; set; }

    [StringLength(50)]
    public string ApexStrutPrefix { get; set; }

    [StringLength(255)]
    public string ApexStrutOthers { get; set; }

    /// <summary>
    /// The apex strut cleat has no Prefix, but unlike the end cleats its Others keeps the 255 cap.
    /// </summary>
    [StringLength(255)]
    public string ApexStrutCleatMaterial { get; set; }

    [StringLength(255)]
    public string ApexStrutCleatCoating { get; set; }

    [StringLength(50)]
    public string ApexStrutCleatName { get; set; }

    [StringLength(50)]
    public string ApexStrutCleatCommodity { get; set; }

    [StringLength(255)]
    public string ApexStrutCleatModelRoleName { get; set; }

    [StringLength(255)]
    public string ApexStrutCleatOthers { get; set; }

    /// <summary>
    /// The side-rail settings are free text with no allowed-value list here. Strut type, system
    /// type and flush web allow 255 characters. Fixing type and SideRailCladdingWt allow 50.
    /// </summary>
    [StringLength(255)]
    public string SideRailStrutType { get; set; }

    [StringLength(255)]
    public string SideRailSystemType { get; set; }

    [StringLength(50)]
    public string SideRailCladdingFixingType { get; set; }

    /// <summary>
    /// SideRailCladdingWt is stored as text, so any numeric use requires parsing it first.
    /// </summary>
    [StringLength(50)]
    public string SideRailCladdingWt { get; set; }

    [StringLength(255)]
    public string SideRailFlushWeb { get; set; }

    [StringLength(255)]
    public string VerticalRailFixingFace { get; set; }

    [StringLength(255)]
    public string VerticalRailPCRSection { get; set; }

    /// <summary>
    /// Each of these flags is non-nullable and starts as false on a new instance.
    /// </summary>
    public bool SwapFirstType { get; set; }

    public bool FactoryAssembledVRCleats { get; set; }

    public bool SideRailSupportHanger { get; set; }

    public bool CounterSunkBolts { get; set; }

    public bool EavesBraceCleat { get; set; }

    /// <summary>
    /// Like DiagonalBracePurlinLevels, the rail levels are a single unparsed string of up to 255
    /// characters.
    /// </summary>
    [StringLength(255)]
    public string DiagonalBraceRailLevels { get; set; }

    /// <summary>
    /// The side diagonal brace keeps separate Left and Right sets of fixing text, bolt position and
    /// setting-out values.
    /// </summary>
    [StringLength(255)]
    public string SideDiagonalBraceTopFixingLeft { get; set; }

    public double? SideDiagonalBraceBoltPositionXLeft { get; set; }

    public double? SideDiagonalBraceSettingOutXLeft { get; set; }

    public double? SideDiagonalBraceSettingOutYLeft { get; set; }

    /// <summary>
    /// This flag sits between the Left and Right sets. Nothing in this class copies Left values
    /// into Right when it is true, so both sets are stored as written.
    /// </summary>
    public bool SideDiagonalBraceTopFixingEqualBothSides { get; set; }

    [StringLength(255)]
    public string SideDiagonalBraceTopFixingRight { get; set; }

    public double? SideDiagonalBraceBoltPositionXRight { get; set; }

    public double? SideDiagonalBraceSettingOutXRight { get; set; }

    public double? SideDiagonalBraceSettingOutYRight { get; set; }

    /// <summary>
    /// The PCR group uses the full seven-field layout.
    /// </summary>
    [StringLength(255)]
    public string PCRMaterial { get; set; }

    [StringLength(255)]
    public string PCRCoating { get; set; }

    [StringLength(50)]
    public string PCRName { get; set; }

    [StringLength(50)]
    public string PCRCommodity { get; set; }

    [StringLength(255)]
    public string PCRModelRoleName { get; set; }

    [StringLength(50)]
    public string PCRPrefix { get; set; }

    [StringLength(255)]
    public string PCROthers { get; set; }

    /// <summary>
    /// The PCS group mirrors the PCR group field for field.
    /// </summary>
    [StringLength(255)]
    public string PCSMaterial { get; set; }

    [StringLength(255)]
    public string PCSCoating { get; set; }

    [StringLength(50)]
    public string PCSName { get; set; }

    [StringLength(50)]
    public string PCSCommodity { get; set; }

    [StringLength(255)]
    public string PCSModelRoleName { get; set; }

    [StringLength(50)]
    public string PCSPrefix { get; set; }

    [StringLength(255)]
    public string PCSOthers { get; set; }

    /// <summary>
    /// The vertical rail group uses the full layout, separate from the VerticalRailFixingFace and
    /// VerticalRailPCRSection settings above.
    /// </summary>
    [StringLength(255)]
    public string VerticalRailMaterial { get; set; }

    [StringLength(255)]
    public string VerticalRailCoating { get; set; }

    [StringLength(50)]
    public string VerticalRailName { get; set; }

    [StringLength(50)]
    public string VerticalRailCommodity { get; set; }

    [StringLength(255)]
    public string VerticalRailModelRoleName { get; set; }

    [StringLength(50)]
    public string VerticalRailPrefix { get; set; }

    [StringLength(255)]
    public string VerticalRailOthers { get; set; }

    /// <summary>
    /// The heavy-duty strut group uses the full layout.
    /// </summary>
    [StringLength(255)]
    public string HeavyDutyStrutMaterial { get; set; }

    [StringLength(255)]
    public string HeavyDutyStrutCoating { get; set; }

    [StringLength(50)]
    public string HeavyDutyStrutName { get; set; }

    [StringLength(50)]
    public string HeavyDutyStrutCommodity { get; set; }

    [StringLength(255)]
    public string HeavyDutyStrutModelRoleName { get; set; }

    [StringLength(50)]
    public string HeavyDutyStrutPrefix { get; set; }

    [StringLength(255)]
    public string HeavyDutyStrutOthers { get; set; }

    /// <summary>
    /// The eaves stiffener cleat has no Prefix, and Others is capped at 255.
    /// </summary>
    [StringLength(255)]
    public string EavesStiffenerCleatMaterial { get; set; }

    [StringLength(255)]
    public string EavesStiffenerCleatCoating { get; set; }

    [StringLength(50)]
    public string EavesStiffenerCleatName { get; set; }

    [StringLength(50)]
    public string EavesStiffenerCleatCommodity { get; set; }

    [StringLength(255)]
    public string EavesStiffenerCleatModelRoleName { get; set; }

    [StringLength(255)]
    public string EavesStiffenerCleatOthers { get; set; }

    /// <summary>
    /// The end cleat group follows the same layout as the eaves stiffener cleat. It has its own
    /// columns, separate from the three named end cleat groups above.
    /// </summary>
    [StringLength(255)]
    public string EndCleatMaterial { get; set; }

    [StringLength(255)]
    public string EndCleatCoating { get; set; }

    [StringLength(50)]
    public string EndCleatName { get; set; }

    [StringLength(50)]
    public string EndCleatCommodity { get; set; }

    [StringLength(255)]
    public string EndCleatModelRoleName { get; set; }

    [StringLength(255)]
    public string EndCleatOthers { get; set; }

    /// <summary>
    /// The eaves brace cleat group has the same layout. It is separate from the EavesBraceCleat
    /// flag and from the eaves brace end cleat group.
    /// </summary>
    [StringLength(255)]
    public string EavesBraceCleatMaterial { get; set; }

    [StringLength(255)]
    public string EavesBraceCleatCoating { get; set; }

    [StringLength(50)]
    public string EavesBraceCleatName { get; set; }

    [StringLength(50)]
    public string EavesBraceCleatCommodity { get; set; }

    [StringLength(255)]
    public string EavesBraceCleatModelRoleName { get; set; }

    [StringLength(255)]
    public string EavesBraceCleatOthers { get; set; }

    /// <summary>
    /// Fixing face and method are text capped at 255. ChangeHanding is a non-nullable flag.
    /// </summary>
    [StringLength(255)]
    public string VerticalRailatColumnFixingFace { get; set; }

    [StringLength(255)]
    public string VerticalRailatColumnFixingMethod { get; set; }

    public bool VerticalRailatColumnChangeHanding { get; set; }

    /// <summary>
    /// The offset, plate and distance values are double?, so an unset value stays null instead of
    /// becoming zero.
    /// </summary>
    public double? VerticalRailatColumnOffset { get; set; }

    public double? VerticalRailatColumnPlateThickness { get; set; }

    public double? VerticalRailatColumnPlateWidth { get; set; }

    public double? VerticalRailatColumnPlateEndDistance { get; set; }

    public double? VerticalRailatColumnGap { get; set; }
    public double? VerticalRailatColumnEndDistance { get; set; }

    /// <summary>
    /// The fin plate material group has no Prefix, and Others is capped at 255.
    /// </summary>
    [StringLength(255)]
    public string FinPlateMaterial { get; set; }

    [StringLength(255)]
    public string FinPlateCoating { get; set; }

    [StringLength(50)]
    public string FinPlateName { get; set; }

    [StringLength(50)]
    public string FinPlateCommodity { get; set; }

    [StringLength(255)]
    public string FinPlateModelRoleName { get; set; }

    [StringLength(255)]
    public string FinPlateOthers { get; set; }

    /// <summary>
    /// The fin plate weld size, distance and single length are double?. The matching general weld
    /// fields are float?, so moving values between the two groups changes precision.
    /// </summary>
    public double? FinPlateWeldSize { get; set; }

    public double? FinPlateLowerWeldDistanceFromUpper { get; set; }
    public double? FinPlateWeldSingleLength { get; set; }
    /// <summary>
    /// Like WeldContinuous, this is an int? rather than a bool.
    /// </summary>
    public int? FinPlateWeldContinuous { get; set; }
    /// <summary>
    /// The 50-character cap here is tighter than the 255 on WeldText, so a long weld note that fits
    /// WeldText fails validation on this field.
    /// </summary>
    [StringLength(50)]
    public string FinPlateWeldText { get; set; }
}
