/*
 * Holds one rule row of roof and side-rail accessory settings as a flat entity with data
 * annotations and no logic. It has a string key, then repeated column groups that give each
 * accessory's material, coating, name, commodity, model role name, prefix and others, plus layout
 * switches and bolt and weld settings. Whatever reads or writes rows depends only on the
 * attributes. They mark the key, cap string lengths and map properties whose stored column names
 * contain characters a C# identifier cannot. Nullable numeric properties can carry an absent
 * value, while the bool properties can only be true or false.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Each property maps to a column of the same name unless a Column attribute gives another, so
    /// renaming a property without adding a Column attribute changes the column it binds to.
    /// </summary>
    public class UK2_DFT_ZenreNiaCRAccessories
    {
        /// <summary>
        /// KEY is the only property marked Key, so it alone identifies a row. Being a string, it
        /// must be set and distinct for each row before saving, and like most text columns it is
        /// limited to 255 characters.
        /// </summary>
        [Key][StringLength(255)]
        public string KEY {get;set;}
        /// <summary>
        /// The stored column name contains a slash, which a C# identifier cannot hold, so the
        /// property uses an underscore and the Column attribute keeps the mapping; that attribute
        /// has to stay if the property is renamed.
        /// </summary>
        [Column("Country/Standard")][StringLength(255)]
        public string Country_Standard {get;set;}
        [StringLength(255)]
        public string RoofSystemType {get;set;}
        /// <summary>
        /// The three setting-out values are nullable single-precision floats, so a row can leave
        /// any of them empty, and code reading them has to handle null rather than assume zero.
        /// </summary>
        public float? SettingOut1 {get;set;}
        public float? SettingOut2 {get;set;}
        public float? SettingOut3 {get;set;}
        [StringLength(255)]
        public string RoofCladdingType {get;set;}
        /// <summary>
        /// RoofCondition is capped at 50 characters, shorter than the neighbouring roof type
        /// columns at 255, so a 60-character value fits RoofCladdingType but exceeds this limit.
        /// </summary>
        [StringLength(50)]
        public string RoofCondition {get;set;}
        [StringLength(255)]
        public string SagBarType {get;set;}
        [StringLength(255)]
        public string EavesTieType {get;set;}
        [StringLength(255)]
        public string DiagonalBracePurlinLevels {get;set;}
        /// <summary>
        /// This is a non-nullable bool, so new instances default to false. The property name
        /// matches the column as spelled, so changing the spelling would change the mapped column
        /// unless a Column attribute keeps the old name.
        /// </summary>
        public bool DiagonalBraceUseDesingRule {get;set;}
        [StringLength(255)]
        public string DiagonalBraceProfile {get;set;}
        [StringLength(255)]
        public string DiagonalBraceType {get;set;}
        [StringLength(255)]
        public string CantileverPurlinRestraintOffset {get;set;}
        [StringLength(255)]
        public string CantileverPurlinRestraintType {get;set;}
        /// <summary>
        /// Minimum and maximum brace angle are independent nullable floats, and this class holds no
        /// check that one is not greater than the other, so that ordering depends on whoever fills
        /// the row.
        /// </summary>
        public float? MinAngleOfDiagonalBrace {get;set;}
        public float? MaxAngleOfDiagonalBrace {get;set;}
        /// <summary>
        /// This starts the first accessory group. Full groups repeat Material, Coating,
        /// ModelRoleName and Others at 255 characters and Name, Commodity and Prefix at 50. For
        /// example, a 60-character SagBarName exceeds its limit while a 60-character SagBarMaterial
        /// is within it.
        /// </summary>
        [StringLength(255)]
        public string SagBarMaterial {get;set;}
        [StringLength(255)]
        public string SagBarCoating {get;set;}
        [StringLength(50)]
        public string SagBarName {get;set;}
        [StringLength(50)]
        public string SagBarCommodity {get;set;}
        [StringLength(255)]
        public string SagBarModelRoleName {get;set;}
        [StringLength(50)]
        public string SagBarPrefix {get;set;}
        [StringLength(255)]
        public string SagBarOthers {get;set;}
        [StringLength(255)]
        public string RigidFixStrutMaterial {get;set;}
        [StringLength(255)]
        public string RigidFixStrutCoating {get;set;}
        [StringLength(50)]
        public string RigidFixStrutName {get;set;}
        [StringLength(50)]
        public string RigidFixStrutCommodity {get;set;}
        [StringLength(255)]
        public string RigidFixStrutModelRoleName {get;set;}
        [StringLength(50)]
        public string RigidFixStrutPrefix {get;set;}
        [StringLength(255)]
        public string RigidFixStrutOthers {get;set;}
        [StringLength(255)]
        public string EavesBraceMaterial {get;set;}
        [StringLength(255)]
        public string EavesBraceCoating {get;set;}
        [StringLength(50)]
        public string EavesBraceName {get;set;}
        [StringLength(50)]
        public string EavesBraceCommodity {get;set;}
        [StringLength(255)]
        public string EavesBraceModelRoleName {get;set;}
        [StringLength(50)]
        public string EavesBracePrefix {get;set;}
        [StringLength(255)]
        public string EavesBraceOthers {get;set;}
        /// <summary>
        /// The cleat groups have no Prefix column, and here Others is capped at 50 rather than 255.
        /// Code that copies fields generically between groups must not assume that every group has
        /// the same members or limits.
        /// </summary>
        [StringLength(255)]
        public string EavesBraceCleatMaterial {get;set;}
        [StringLength(255)]
        public string EavesBraceCleatCoating {get;set;}
        [StringLength(50)]
        public string EavesBraceCleatName {get;set;}
        [StringLength(50)]
        public string EavesBraceCleatCommodity {get;set;}
        [StringLength(255)]
        public string EavesBraceCleatModelRoleName {get;set;}
        [StringLength(50)]
        public string EavesBraceCleatOthers {get;set;}
        /// <summary>
        /// As in the cleat group above, this group has no Prefix and limits Others to 50
        /// characters.
        /// </summary>
        [StringLength(255)]
        public string EavesBraceBW1AngleMaterial {get;set;}
        [StringLength(255)]
        public string EavesBraceBW1AngleCoating {get;set;}
        [StringLength(50)]
        public string EavesBraceBW1AngleName {get;set;}
        [StringLength(50)]
        public string EavesBraceBW1AngleCommodity {get;set;}
        [StringLength(255)]
        public string EavesBraceBW1AngleModelRoleName {get;set;}
        [StringLength(50)]
        public string EavesBraceBW1AngleOthers {get;set;}
        [StringLength(255)]
        public string EavesStiffenerCleatMaterial {get;set;}
        [StringLength(255)]
        public string EavesStiffenerCleatCoating {get;set;}
        [StringLength(50)]
        public string EavesStiffenerCleatName {get;set;}
        [StringLength(50)]
        public string EavesStiffenerCleatCommodity {get;set;}
        [StringLength(255)]
        public string EavesStiffenerCleatModelRoleName {get;set;}
        [StringLength(50)]
        public string EavesStiffenerCleatOthers {get;set;}
        /// <summary>
        /// This group has the same six-column layout as the cleat groups but allows 255 characters
        /// for Others, matching the strut end cleat group that follows.
        /// </summary>
        [StringLength(255)]
        public string FBCleatMaterial {get;set;}
        [StringLength(255)]
        public string FBCleatCoating {get;set;}
        [StringLength(50)]
        public string FBCleatName {get;set;}
        [StringLength(50)]
        public string FBCleatCommodity {get;set;}
        [StringLength(255)]
        public string FBCleatModelRoleName {get;set;}
        [StringLength(255)]
        public string FBCleatOthers {get;set;}
        [StringLength(255)]
        public string StrutEndCleatMaterial {get;set;}
        [StringLength(255)]
        public string StrutEndCleatCoating {get;set;}
        [StringLength(50)]
        public string StrutEndCleatName {get;set;}
        [StringLength(50)]
        public string StrutEndCleatCommodity {get;set;}
        [StringLength(255)]
        public string StrutEndCleatModelRoleName {get;set;}
        [StringLength(255)]
        public string StrutEndCleatOthers {get;set;}
        [StringLength(255)]
        public string DiagonalBraceMaterial {get;set;}
        [StringLength(255)]
        public string DiagonalBraceCoating {get;set;}
        [StringLength(50)]
        public string DiagonalBraceName {get;set;}
        [StringLength(50)]
        public string DiagonalBraceCommodity {get;set;}
        [StringLength(255)]
        public string DiagonalBraceModelRoleName {get;set;}
        [StringLength(50)]
        public string DiagonalBracePrefix {get;set;}
        [StringLength(255)]
        public string DiagonalBraceOthers {get;set;}
        /// <summary>
        /// The heavy brace columns have parentheses in their stored names, so each property keeps
        /// an underscore form and its own Column attribute. Dropping any one attribute would bind
        /// that property to a column named with underscores instead.
        /// </summary>
        [Column("DiagonalBrace(Heavy)Material")][StringLength(255)]
        public string DiagonalBrace_Heavy_Material {get;set;}
        [Column("DiagonalBrace(Heavy)Coating")][StringLength(255)]
        public string DiagonalBrace_Heavy_Coating {get;set;}
        [Column("DiagonalBrace(Heavy)Name")][StringLength(50)]
        public string DiagonalBrace_Heavy_Name {get;set;}
        [Column("DiagonalBrace(Heavy)Commodity")][StringLength(50)]
        public string DiagonalBrace_Heavy_Commodity {get;set;}
        [Column("DiagonalBrace(Heavy)ModelRoleName")][StringLength(255)]
        public string DiagonalBrace_Heavy_ModelRoleName {get;set;}
        [Column("DiagonalBrace(Heavy)Prefix")][StringLength(50)]
        public string DiagonalBrace_Heavy_Prefix {get;set;}
        [Column("DiagonalBrace(Heavy)Others")][StringLength(255)]
        public string DiagonalBrace_Heavy_Others {get;set;}
        /// <summary>
        /// The bolt settings are all free text at 255 characters and, unlike the part groups, have
        /// no Name, Commodity or Prefix.
        /// </summary>
        [StringLength(255)]
        public string BoltsType {get;set;}
        [StringLength(255)]
        public string BoltsGrade {get;set;}
        [StringLength(255)]
        public string BoltsAssembly {get;set;}
        [StringLength(255)]
        public string BoltsCoating {get;set;}
        [StringLength(255)]
        public string BoltsModelRoleName {get;set;}
        /// <summary>
        /// Weld type, surface shape and preparation are stored as nullable integer codes, while
        /// sizes and distances are nullable floats. The class gives the codes no range or meaning,
        /// so any integer or null can be stored.
        /// </summary>
        public int? UpperWeldType {get;set;}
        public int? UpperWeldSurfaceShape {get;set;}
        public int? UpperWeldPreparation {get;set;}
        public float? UpperWeldSize {get;set;}
        public int? LowerWeldType {get;set;}
        public int? LowerWeldSurfaceShape {get;set;}
        public int? LowerWeldPreparation {get;set;}
        public float? LowerWeldSize {get;set;}
        /// <summary>
        /// This distance is kept separate from both weld sizes, and null leaves it unset rather
        /// than zero.
        /// </summary>
        public float? LowerWeldDistanceFromUpper {get;set;}
        [StringLength(255)]
        public string WeldLocation {get;set;}
        public float? WeldSingleLength {get;set;}
        /// <summary>
        /// WeldContinuous is a nullable int rather than a bool, so it can hold null and any
        /// integer, not just two states.
        /// </summary>
        public int? WeldContinuous {get;set;}
        [StringLength(255)]
        public string WeldText {get;set;}
        [StringLength(255)]
        public string ApexSystemType {get;set;}
        public bool MirrorApexTie {get;set;}
        [StringLength(255)]
        public string RigidApexMaterial {get;set;}
        [StringLength(255)]
        public string RigidApexCoating {get;set;}
        [StringLength(50)]
        public string RigidApexName {get;set;}
        [StringLength(50)]
        public string RigidApexCommodity {get;set;}
        [StringLength(255)]
        public string RigidApexModelRoleName {get;set;}
        [StringLength(50)]
        public string RigidApexPrefix {get;set;}
        [StringLength(255)]
        public string RigidApexOthers {get;set;}
        [StringLength(255)]
        public string ApexTieCleatMaterial {get;set;}
        [StringLength(255)]
        public string ApexTieCleatCoating {get;set;}
        [StringLength(50)]
        public string ApexTieCleatName {get;set;}
        [StringLength(50)]
        public string ApexTieCleatCommodity {get;set;}
        [StringLength(255)]
        public string ApexTieCleatModelRoleName {get;set;}
        [StringLength(255)]
        public string ApexTieCleatOthers {get;set;}
        /// <summary>
        /// The side rail options are free-text columns at 255 characters. SideRailFlushWeb is text
        /// rather than a bool, so any flag-like value it holds is compared as a string.
        /// </summary>
        [StringLength(255)]
        public string SideRailRestraintType {get;set;}
        [StringLength(255)]
        public string SideRailSystemType {get;set;}
        [StringLength(255)]
        public string SideRailCladdingType {get;set;}
        [StringLength(255)]
        public string SideRailFlushWeb {get;set;}
        [StringLength(255)]
        public string VerticalRailFixingFace {get;set;}
        /// <summary>
        /// These switches are non-nullable bools, while the top hat projections after them are
        /// nullable doubles, so a row can turn UseTopHat on yet leave a projection empty.
        /// </summary>
        public bool SwapFirstType {get;set;}
        public bool UseTopHat {get;set;}
        /// <summary>
        /// The side and top hat dimensions use double while the roof values use float. Moving a
        /// double into a float needs an explicit cast and can lose precision.
        /// </summary>
        public double? TopHatLowerProjection {get;set;}
        public double? TopHatUpperProjection {get;set;}
        public bool EavesHangerStrut {get;set;}
        public bool EavesBraceCleat {get;set;}
        [StringLength(255)]
        public string DiagonalBraceRailLevels {get;set;}
        [StringLength(255)]
        public string SideDiagonalBraceTopFixingLeft {get;set;}
        public double? SideDiagonalBraceBoltPositionXLeft {get;set;}
        /// <summary>
        /// Even when this flag is set, the right-hand fixing and bolt position remain separate
        /// columns, and this class does not copy the left values across, so that is left to the
        /// caller.
        /// </summary>
        public bool SideDiagonalBraceTopFixingEqualBothSides {get;set;}
        [StringLength(255)]
        public string SideDiagonalBraceTopFixingRight {get;set;}
        public double? SideDiagonalBraceBoltPositionXRight {get;set;}
        /// <summary>
        /// LotOrPhase is limited to 50 characters.
        /// </summary>
        [StringLength(50)]
        public string LotOrPhase {get;set;}
        /// <summary>
        /// The VCR, WCP, top hat, clamp plate, counterform plate, eaves hanger strut, sleeve and
        /// CRail groups all follow the full seven-column pattern that includes Prefix.
        /// </summary>
        [StringLength(255)]
        public string VCRMaterial {get;set;}
        [StringLength(255)]
        public string VCRCoating {get;set;}
        [StringLength(50)]
        public string VCRName {get;set;}
        [StringLength(50)]
        public string VCRCommodity {get;set;}
        [StringLength(255)]
        public string VCRModelRoleName {get;set;}
        [StringLength(50)]
        public string VCRPrefix {get;set;}
        [StringLength(255)]
        public string VCROthers {get;set;}
        [StringLength(255)]
        public string WCPMaterial {get;set;}
        [StringLength(255)]
        public string WCPCoating {get;set;}
        [StringLength(50)]
        public string WCPName {get;set;}
        [StringLength(50)]
        public string WCPCommodity {get;set;}
        [StringLength(255)]
        public string WCPModelRoleName {get;set;}
        [StringLength(50)]
        public string WCPPrefix {get;set;}
        [StringLength(255)]
        public string WCPOthers {get;set;}
        [StringLength(255)]
        public string TopHatMaterial {get;set;}
        [StringLength(255)]
        public string TopHatCoating {get;set;}
        [StringLength(50)]
        public string TopHatName {get;set;}
        [StringLength(50)]
        public string TopHatCommodity {get;set;}
        [StringLength(255)]
        public string TopHatModelRoleName {get;set;}
        [StringLength(50)]
        public string TopHatPrefix {get;set;}
        [StringLength(255)]
        public string TopHatOthers {get;set;}
        [StringLength(255)]
        public string ClampPlateMaterial {get;set;}
        [StringLength(255)]
        public string ClampPlateCoating {get;set;}
        [StringLength(50)]
        public string ClampPlateName {get;set;}
        [StringLength(50)]
        public string ClampPlateCommodity {get;set;}
        [StringLength(255)]
        public string ClampPlateModelRoleName {get;set;}
        [StringLength(50)]
        public string ClampPlatePrefix {get;set;}
        [StringLength(255)]
        public string ClampPlateOthers {get;set;}
        [StringLength(255)]
        public string CounterformPlateMaterial {get;set;}
        [StringLength(255)]
        public string CounterformPlateCoating {get;set;}
        [StringLength(50)]
        public string CounterformPlateName {get;set;}
        [StringLength(50)]
        public string CounterformPlateCommodity {get;set;}
        [StringLength(255)]
        public string CounterformPlateModelRoleName {get;set;}
        [StringLength(50)]
        public string CounterformPlatePrefix {get;set;}
        [StringLength(255)]
        public string CounterformPlateOthers {get;set;}
        [StringLength(255)]
        public string EavesHangerStrutMaterial {get;set;}
        [StringLength(255)]
        public string EavesHangerStrutCoating {get;set;}
        [StringLength(50)]
        public string EavesHangerStrutName {get;set;}
        [StringLength(50)]
        public string EavesHangerStrutCommodity {get;set;}
        [StringLength(255)]
        public string EavesHangerStrutModelRoleName {get;set;}
        [StringLength(50)]
        public string EavesHangerStrutPrefix {get;set;}
        [StringLength(255)]
        public string EavesHangerStrutOthers {get;set;}
        [StringLength(255)]
        public string TopHatSleeveMaterial {get;set;}
        [StringLength(255)]
        public string TopHatSleeveCoating {get;set;}
        [StringLength(50)]
        public string TopHatSleeveName {get;set;}
        [StringLength(50)]
        public string TopHatSleeveCommodity {get;set;}
        [StringLength(255)]
        public string TopHatSleeveModelRoleName {get;set;}
        [StringLength(50)]
        public string TopHatSleevePrefix {get;set;}
        [StringLength(255)]
        public string TopHatSleeveOthers {get;set;}
        /// <summary>
        /// The vertical rail at column settings combine two text options, a bool handing switch and
        /// six nullable double dimensions. The spelling "atColumn" is part of each mapped column
        /// name, so it must be kept.
        /// </summary>
        [StringLength(255)]
        public string VerticalRailatColumnFixingFace {get;set;}
        [StringLength(255)]
        public string VerticalRailatColumnFixingMethod {get;set;}
        public bool VerticalRailatColumnChangeHanding {get;set;}
        public double? VerticalRailatColumnOffset {get;set;}
        public double? VerticalRailatColumnPlateThickness {get;set;}
        public double? VerticalRailatColumnPlateWidth {get;set;}
        public double? VerticalRailatColumnPlateEndDistance {get;set;}
        public double? VerticalRailatColumnGap {get;set;}
        public double? VerticalRailatColumnEndDistance {get;set;}
        [StringLength(255)]
        public string CRailMaterial {get;set;}
        [StringLength(255)]
        public string CRailCoating {get;set;}
        [StringLength(50)]
        public string CRailName {get;set;}
        [StringLength(50)]
        public string CRailCommodity {get;set;}
        [StringLength(255)]
        public string CRailModelRoleName {get;set;}
        [StringLength(50)]
        public string CRailPrefix {get;set;}
        [StringLength(255)]
        public string CRailOthers {get;set;}
        /// <summary>
        /// The fin plate group has no Prefix and is followed by its own weld settings. These use
        /// double and a 50-character text, unlike the general weld columns above, which use float
        /// and 255 characters.
        /// </summary>
        [StringLength(255)]
        public string FinPlateMaterial {get;set;}
        [StringLength(255)]
        public string FinPlateCoating {get;set;}
        [StringLength(50)]
        public string FinPlateName {get;set;}
        [StringLength(50)]
        public string FinPlateCommodity {get;set;}
        [StringLength(255)]
        public string FinPlateModelRoleName {get;set;}
        [StringLength(255)]
        public string FinPlateOthers {get;set;}
        public double? FinPlateWeldSize {get;set;}
        public double? FinPlateLowerWeldDistanceFromUpper {get;set;}
        public double? FinPlateWeldSingleLength {get;set;}
        /// <summary>
        /// Like WeldContinuous, this continuity value is a nullable int, so it is not limited to
        /// two states.
        /// </summary>
        public int? FinPlateWeldContinuous {get;set;}
        [StringLength(50)]
        public string FinPlateWeldText {get;set;}
    }
}
