/*
 * Holds one row of a per-standard accessory rule table as a plain entity class with no methods. A
 * row gives setting-out distances, cladding, roof and eaves conditions, and, for each accessory
 * part, its material, coating, name, commodity, model role name and usually a prefix. The parts
 * are strut, diagonal brace, fixing bracket, strut fixing, sag bar, eaves tie, ETRestraintBracket
 * and apex tie. Bolt sets and two weld sets follow fixed field patterns that differ only in their
 * name suffix. Data annotations alone define the single key and the text limits.
 */
namespace CalnoVo.ValvonixRules
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class UK2_DFT_MiviraCRAccessories
    {
        /// <summary>
        /// KEY is an ordinary text column of up to 255 characters and is not the primary key.
        /// </summary>
        [StringLength(255)]
        public string KEY { get; set; }
        /// <summary>
        /// Country_Standard is the only key, so the table holds at most one accessory row per
        /// Country/Standard value. Column is needed because of the slash.
        /// </summary>
        [Key]
        [Column("Country/Standard")]
        [StringLength(255)]
        public string Country_Standard { get; set; }
        /// <summary>
        /// Apart from Country_Standard, no property has a Column attribute, so each column name
        /// equals its property name and renaming a property changes the column it maps to.
        /// </summary>
        [StringLength(255)]
        public string StrutSystemType { get; set; }
        /// <summary>
        /// Setting-out values are nullable floats, so an empty column comes through as null rather
        /// than zero and readers must tell the two apart.
        /// </summary>
        public Nullable<float> SettingOut1 { get; set; }
        public Nullable<float> SettingOut2 { get; set; }
        public Nullable<float> SettingOut3 { get; set; }
        [StringLength(255)]
        public string CladdingType { get; set; }
        [StringLength(255)]
        public string DiagonalBraceRailLevels { get; set; }
        [StringLength(255)]
        public string TopFixingLeft { get; set; }
        [StringLength(255)]
        public string TopFixingRight { get; set; }
        public Nullable<float> SettingOutXLeft { get; set; }
        public Nullable<float> SettingOutXRight { get; set; }
        /// <summary>
        /// TopFixingEqualBothSides is a nullable int rather than a bool, so the column accepts any
        /// integer or null and the class enforces no yes or no rule. ValleyCondition and both
        /// WeldContinuous columns are stored the same way.
        /// </summary>
        public Nullable<int> TopFixingEqualBothSides { get; set; }
        public Nullable<float> SettingOutYLeft { get; set; }
        public Nullable<float> SettingOutYRight { get; set; }
        public Nullable<float> DDBFixingOffset { get; set; }
        /// <summary>
        /// The class applies no range or consistency checks to the plate projection, width and
        /// thickness or the bracket position distance, so zero, negative or missing sizes pass
        /// through unchanged.
        /// </summary>
        public Nullable<float> PlateProjectionDBTF { get; set; }
        public Nullable<float> PlateWidthDBTF { get; set; }
        public Nullable<float> PlateThicknessDBTF { get; set; }
        [StringLength(255)]
        public string BracketPositionDBTF { get; set; }
        public Nullable<float> BracketPositionDistanceDBTF { get; set; }
        [StringLength(255)]
        public string RoofSystemType { get; set; }
        /// <summary>
        /// RoofCondition is limited to 50 characters, while the neighbouring system, position and
        /// type text columns allow 255.
        /// </summary>
        [StringLength(50)]
        public string RoofCondition { get; set; }
        public Nullable<int> ValleyCondition { get; set; }
        [StringLength(255)]
        public string RestraintStaggerPosition { get; set; }
        [StringLength(255)]
        public string EavesTiePosition { get; set; }
        [StringLength(255)]
        public string EavesTieType { get; set; }
        [StringLength(255)]
        public string DiagonalBracePurlinLevels { get; set; }
        [StringLength(255)]
        public string CantileverPurlinRestraintOffset { get; set; }
        [StringLength(255)]
        public string CantileverPurlinRestraintType { get; set; }
        public Nullable<float> MinAngleOfDiagonalBrace { get; set; }
        /// <summary>
        /// Each accessory part repeats the same block: Material and Coating up to 255 characters,
        /// Name and Commodity up to 50, ModelRoleName up to 255, and for most parts a Prefix up to
        /// 50. The strut has separate vertical and restraint prefixes instead of one, and the strut
        /// fixing has none.
        /// </summary>
        [StringLength(255)]
        public string StrutMaterial { get; set; }
        [StringLength(255)]
        public string StrutCoating { get; set; }
        [StringLength(50)]
        public string StrutName { get; set; }
        [StringLength(50)]
        public string StrutCommodity { get; set; }
        [StringLength(255)]
        public string StrutModelRoleName { get; set; }
        [StringLength(50)]
        public string VerticalStrutPrefix { get; set; }
        [StringLength(50)]
        public string RestraintStrutPrefix { get; set; }
        [StringLength(255)]
        public string DiagonalBraceMaterial { get; set; }
        [StringLength(255)]
        public string DiagonalBraceCoating { get; set; }
        [StringLength(50)]
        public string DiagonalBraceName { get; set; }
        [StringLength(50)]
        public string DiagonalBraceCommodity { get; set; }
        [StringLength(255)]
        public string DiagonalBraceModelRoleName { get; set; }
        [StringLength(50)]
        public string DiagonalBracePrefix { get; set; }
        [StringLength(255)]
        public string FixingBracketMaterial { get; set; }
        [StringLength(255)]
        public string FixingBracketCoating { get; set; }
        [StringLength(50)]
        public string FixingBracketName { get; set; }
        [StringLength(50)]
        public string FixingBracketCommodity { get; set; }
        [StringLength(255)]
        public string FixingBracketModelRoleName { get; set; }
        [StringLength(50)]
        public string FixingBracketPrefix { get; set; }
        [StringLength(255)]
        public string StrutFixingMaterial { get; set; }
        [StringLength(255)]
        public string StrutFixingCoating { get; set; }
        [StringLength(50)]
        public string StrutFixingName { get; set; }
        [StringLength(50)]
        public string StrutFixingCommodity { get; set; }
        [StringLength(255)]
        public string StrutFixingModelRoleName { get; set; }
        /// <summary>
        /// Each bolt set holds Type, Grade, Assembly, Coating and ModelRoleName, all up to 255
        /// characters. The strut, diagonal brace fixing, eaves tie fixing and ETRestraintBracket
        /// fixing sets all share this layout.
        /// </summary>
        [StringLength(255)]
        public string StrutBoltsType { get; set; }
        [StringLength(255)]
        public string StrutBoltsGrade { get; set; }
        [StringLength(255)]
        public string StrutBoltsAssembly { get; set; }
        [StringLength(255)]
        public string StrutBoltsCoating { get; set; }
        [StringLength(255)]
        public string StrutBoltsModelRoleName { get; set; }
        [StringLength(255)]
        public string DiagonalBraceFixingBoltsType { get; set; }
        [StringLength(255)]
        public string DiagonalBraceFixingBoltsGrade { get; set; }
        [StringLength(255)]
        public string DiagonalBraceFixingBoltsAssembly { get; set; }
        [StringLength(255)]
        public string DiagonalBraceFixingBoltsCoating { get; set; }
        [StringLength(255)]
        public string DiagonalBraceFixingBoltsModelRoleName { get; set; }
        /// <summary>
        /// The DBTFP weld set describes an upper and a lower weld, each with a type, surface shape
        /// and preparation held as nullable int codes and a float size. These are followed by the
        /// lower weld's distance from the upper one, a location, a single length, a continuous
        /// value held as int, and a free text.
        /// </summary>
        public Nullable<int> UpperWeldTypeDBTFP { get; set; }
        public Nullable<int> UpperWeldSurfaceShapeDBTFP { get; set; }
        public Nullable<int> UpperWeldPreparationDBTFP { get; set; }
        public Nullable<float> UpperWeldSizeDBTFP { get; set; }
        public Nullable<int> LowerWeldTypeDBTFP { get; set; }
        public Nullable<int> LowerWeldSurfaceShapeDBTFP { get; set; }
        public Nullable<int> LowerWeldPreparationDBTFP { get; set; }
        public Nullable<float> LowerWeldSizeDBTFP { get; set; }
        public Nullable<float> LowerWeldDistanceFromUpperDBTFP { get; set; }
        [StringLength(255)]
        public string WeldLocationDBTFP { get; set; }
        public Nullable<float> WeldSingleLengthDBTFP { get; set; }
        public Nullable<int> WeldContinuousDBTFP { get; set; }
        [StringLength(255)]
        public string WeldTextDBTFP { get; set; }
        /// <summary>
        /// The sag bar, eaves tie and ETRestraintBracket blocks that follow use the same six-field
        /// part layout as the strut and brace blocks above.
        /// </summary>
        [StringLength(255)]
        public string SagBarMaterial { get; set; }
        [StringLength(255)]
        public string SagBarCoating { get; set; }
        [StringLength(50)]
        public string SagBarName { get; set; }
        [StringLength(50)]
        public string SagBarCommodity { get; set; }
        [StringLength(255)]
        public string SagBarModelRoleName { get; set; }
        [StringLength(50)]
        public string SagBarPrefix { get; set; }
        [StringLength(255)]
        public string EavesTieMaterial { get; set; }
        [StringLength(255)]
        public string EavesTieCoating { get; set; }
        [StringLength(50)]
        public string EavesTieName { get; set; }
        [StringLength(50)]
        public string EavesTieCommodity { get; set; }
        [StringLength(255)]
        public string EavesTieModelRoleName { get; set; }
        [StringLength(50)]
        public string EavesTiePrefix { get; set; }
        [StringLength(255)]
        public string ETRestraintBracketMaterial { get; set; }
        [StringLength(255)]
        public string ETRestraintBracketCoating { get; set; }
        [StringLength(50)]
        public string ETRestraintBracketName { get; set; }
        [StringLength(50)]
        public string ETRestraintBracketCommodity { get; set; }
        [StringLength(255)]
        public string ETRestraintBracketModelRoleName { get; set; }
        [StringLength(50)]
        public string ETRestraintBracketPrefix { get; set; }
        [StringLength(255)]
        public string EavesTieFixingBoltsType { get; set; }
        [StringLength(255)]
        public string EavesTieFixingBoltsGrade { get; set; }
        [StringLength(255)]
        public string EavesTieFixingBoltsAssembly { get; set; }
        [StringLength(255)]
        public string EavesTieFixingBoltsCoating { get; set; }
        [StringLength(255)]
        public string EavesTieFixingBoltsModelRoleName { get; set; }
        [StringLength(255)]
        public string ETRestraintBracketFixingBoltsType { get; set; }
        [StringLength(255)]
        public string ETRestraintBracketFixingBoltsGrade { get; set; }
        [StringLength(255)]
        public string ETRestraintBracketFixingBoltsAssembly { get; set; }
        [StringLength(255)]
        public string ETRestraintBracketFixingBoltsCoating { get; set; }
        [StringLength(255)]
        public string ETRestraintBracketFixingBoltsModelRoleName { get; set; }
        /// <summary>
        /// The apex tie block departs from the part pattern: its role column is ApexTieRoleName,
        /// Name and Commodity allow 255 characters rather than 50, and Placement and Prefix are
        /// limited to 50.
        /// </summary>
        [StringLength(255)]
        public string ApexSystemType { get; set; }
        [StringLength(255)]
        public string ApexTieRoleName { get; set; }
        [StringLength(50)]
        public string ApexTiePlacement { get; set; }
        [StringLength(255)]
        public string ApexTieMaterial { get; set; }
        [StringLength(255)]
        public string ApexTieCoating { get; set; }
        [StringLength(255)]
        public string ApexTieName { get; set; }
        [StringLength(255)]
        public string ApexTieCommodity { get; set; }
        [StringLength(50)]
        public string ApexTiePrefix { get; set; }
        /// <summary>
        /// The strut weld columns repeat the DBTFP weld set field for field and in the same order,
        /// and their names differ only in the Strut suffix, so code reading one set can read the
        /// other by swapping that suffix.
        /// </summary>
        public Nullable<int> UpperWeldTypeStrut { get; set; }
        public Nullable<int> UpperWeldSurfaceShapeStrut { get; set; }
        public Nullable<int> UpperWeldPreparationStrut { get; set; }
        public Nullable<float> UpperWeldSizeStrut { get; set; }
        public Nullable<int> LowerWeldTypeStrut { get; set; }
        public Nullable<int> LowerWeldSurfaceShapeStrut { get; set; }
        public Nullable<int> LowerWeldPreparationStrut { get; set; }
        public Nullable<float> LowerWeldSizeStrut { get; set; }
        public Nullable<float> LowerWeldDistanceFromUpperStrut { get; set; }
        [StringLength(255)]
        public string WeldLocationStrut { get; set; }
        public Nullable<float> WeldSingleLengthStrut { get; set; }
        public Nullable<int> WeldContinuousStrut { get; set; }
        /// <summary>
        /// WeldLocationStrut and WeldTextStrut are the only text columns in this weld set and each
        /// allows up to 255 characters.
        /// </summary>
        [StringLength(255)]
        public string WeldTextStrut { get; set; }
    }
}
