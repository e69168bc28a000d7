/*
 * Holds one row of accessory rule settings, looked up by the Country_Standard value, which is the
 * sole primary key. The class has no behavior. Data annotations describe its mapping: Key and
 * Column name the key and its stored column, and StringLength caps each text value at 255 or 50
 * characters for validation and column sizing. Properties repeat in families per component. Most
 * families have Material, Coating, Name, Commodity, a role name and often a Prefix, and there are
 * further bolt and weld groups. Every property except the key is nullable, so an unset rule reads
 * as null rather than as a default.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// No constructor or method assigns values, so a new instance has null in every property. That
    /// includes Country_Standard, which starts as null despite its non-nullable type until it is
    /// assigned.
    /// </summary>
    public class UK2_DFT_JalvitixCRAccessories
    {
        /// <summary>
        /// KEY is an ordinary nullable column, not the primary key, and nothing here makes its
        /// values unique across rows.
        /// </summary>
        [StringLength(255)]
        public string? KEY { get; set; }

        /// <summary>
        /// The stored column name contains a slash, which cannot appear in a C# identifier, so
        /// Column maps it onto Country_Standard. The null! initializer only silences the nullable
        /// warning, so a value must be assigned before saving because a key cannot be null.
        /// </summary>
        [Key]
        [Column("Country/Standard")]
        [StringLength(255)]
        public string Country_Standard { get; set; } = null!;

        [StringLength(255)]
        public string? StrutSystemType { get; set; }

        /// <summary>
        /// The numbered setting-out values are single-precision floats with about seven significant
        /// digits, so 1234.5678 comes back as 1234.568.
        /// </summary>
        public float? SettingOut1 { get; set; }

        public float? SettingOut2 { get; set; }

        public float? SettingOut3 { get; set; }

        [StringLength(255)]
        public string? CladdingType { get; set; }

        [StringLength(255)]
        public string? DiagonalBraceRailLevels { get; set; }

        [StringLength(255)]
        public string? TopFixingLeft { get; set; }

        [StringLength(255)]
        public string? TopFixingRight { get; set; }

        /// <summary>
        /// Left and right values are separate nullable columns, so one side may be set while the
        /// other is null, and readers must handle each side on its own.
        /// </summary>
        public float? SettingOutXLeft { get; set; }

        public float? SettingOutXRight { get; set; }

        /// <summary>
        /// This is held as a nullable int rather than a bool, so the column accepts any integer or
        /// null. Which values count as equal sides is decided by the code that reads it.
        /// </summary>
        public int? TopFixingEqualBothSides { get; set; }

        public float? SettingOutYLeft { get; set; }

        public float? SettingOutYRight { get; set; }

        public float? DDBFixingOffset { get; set; }

        public float? PlateProjectionDBTF { get; set; }

        public float? PlateWidthDBTF { get; set; }

        public float? PlateThicknessDBTF { get; set; }

        [StringLength(255)]
        public string? BracketPositionDBTF { get; set; }

        public float? BracketPositionDistanceDBTF { get; set; }

        [StringLength(255)]
        public string? RoofSystemType { get; set; }

        /// <summary>
        /// RoofCondition is capped at 50 characters while RoofSystemType allows 255, so a
        /// 60-character condition fails StringLength validation.
        /// </summary>
        [StringLength(50)]
        public string? RoofCondition { get; set; }

        public int? ValleyCondition { get; set; }

        [StringLength(255)]
        public string? RestraintStaggerPosition { get; set; }

        [StringLength(255)]
        public string? EavesTiePosition { get; set; }

        [StringLength(255)]
        public string? EavesTieType { get; set; }

        [StringLength(255)]
        public string? DiagonalBracePurlinLevels { get; set; }

        /// <summary>
        /// This offset is text, unlike the float offsets above, so it carries no numeric range and
        /// any arithmetic on it needs parsing by its reader.
        /// </summary>
        [StringLength(255)]
        public string? CantileverPurlinRestraintOffset { get; set; }

        [StringLength(255)]
        public string? CantileverPurlinRestraintType { get; set; }

        public float? MinAngleOfDiagonalBrace { get; set; }

        /// <summary>
        /// The strut, diagonal brace, fixing bracket, sag bar, eaves tie and ET restraint bracket
        /// blocks share one layout. Material, Coating and ModelRoleName allow up to 255 characters,
        /// while Name, Commodity and Prefix allow up to 50.
        /// </summary>
        [StringLength(255)]
        public string? StrutMaterial { get; set; }

        [StringLength(255)]
        public string? StrutCoating { get; set; }

        [StringLength(50)]
        public string? StrutName { get; set; }

        [StringLength(50)]
        public string? StrutCommodity { get; set; }

        [StringLength(255)]
        public string? StrutModelRoleName { get; set; }

        /// <summary>
        /// The strut block has two prefixes, VerticalStrutPrefix and RestraintStrutPrefix, where
        /// the other blocks have one.
        /// </summary>
        [StringLength(50)]
        public string? VerticalStrutPrefix { get; set; }

        [StringLength(50)]
        public string? RestraintStrutPrefix { get; set; }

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
        public string? FixingBracketMaterial { get; set; }

        [StringLength(255)]
        public string? FixingBracketCoating { get; set; }

        [StringLength(50)]
        public string? FixingBracketName { get; set; }

        [StringLength(50)]
        public string? FixingBracketCommodity { get; set; }

        [StringLength(255)]
        public string? FixingBracketModelRoleName { get; set; }

        [StringLength(50)]
        public string? FixingBracketPrefix { get; set; }

        /// <summary>
        /// The StrutFixing block follows the same layout as the part blocks but has no prefix.
        /// </summary>
        [StringLength(255)]
        public string? StrutFixingMaterial { get; set; }

        [StringLength(255)]
        public string? StrutFixingCoating { get; set; }

        [StringLength(50)]
        public string? StrutFixingName { get; set; }

        [StringLength(50)]
        public string? StrutFixingCommodity { get; set; }

        [StringLength(255)]
        public string? StrutFixingModelRoleName { get; set; }

        /// <summary>
        /// Each bolt group holds Type, Grade, Assembly, Coating and ModelRoleName as text up to 255
        /// characters, with no numeric size or length. The same group repeats for diagonal brace,
        /// eaves tie and ET restraint bracket bolts.
        /// </summary>
        [StringLength(255)]
        public string? StrutBoltsType { get; set; }

        [StringLength(255)]
        public string? StrutBoltsGrade { get; set; }

        [StringLength(255)]
        public string? StrutBoltsAssembly { get; set; }

        [StringLength(255)]
        public string? StrutBoltsCoating { get; set; }

        [StringLength(255)]
        public string? StrutBoltsModelRoleName { get; set; }

        [StringLength(255)]
        public string? DiagonalBraceFixingBoltsType { get; set; }

        [StringLength(255)]
        public string? DiagonalBraceFixingBoltsGrade { get; set; }

        [StringLength(255)]
        public string? DiagonalBraceFixingBoltsAssembly { get; set; }

        [StringLength(255)]
        public string? DiagonalBraceFixingBoltsCoating { get; set; }

        [StringLength(255)]
        public string? DiagonalBraceFixingBoltsModelRoleName { get; set; }

        /// <summary>
        /// The weld group stores type, surface shape and preparation as integer codes, and sizes
        /// and distances as floats. The meaning of each code is not defined in this class. The same
        /// thirteen-property group repeats with a Strut suffix further down.
        /// </summary>
        public int? UpperWeldTypeDBTFP { get; set; }

        public int? UpperWeldSurfaceShapeDBTFP { get; set; }

        public int? UpperWeldPreparationDBTFP { get; set; }

        public float? UpperWeldSizeDBTFP { get; set; }

        public int? LowerWeldTypeDBTFP { get; set; }

        public int? LowerWeldSurfaceShapeDBTFP { get; set; }

        public int? LowerWeldPreparationDBTFP { get; set; }

        public float? LowerWeldSizeDBTFP { get; set; }

        public float? LowerWeldDistanceFromUpperDBTFP { get; set; }

        [StringLength(255)]
        public string? WeldLocationDBTFP { get; set; }

        public float? WeldSingleLengthDBTFP { get; set; }

        /// <summary>
        /// This is a nullable int rather than a bool, so its values are interpreted by the reading
        /// code.
        /// </summary>
        public int? WeldContinuousDBTFP { get; set; }

        [StringLength(255)]
        public string? WeldTextDBTFP { get; set; }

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
        public string? EavesTieMaterial { get; set; }

        [StringLength(255)]
        public string? EavesTieCoating { get; set; }

        [StringLength(50)]
        public string? EavesTieName { get; set; }

        [StringLength(50)]
        public string? EavesTieCommodity { get; set; }

        [StringLength(255)]
        public string? EavesTieModelRoleName { get; set; }

        [StringLength(50)]
        public string? EavesTiePrefix { get; set; }

        [StringLength(255)]
        public string? ETRestraintBracketMaterial { get; set; }

        [StringLength(255)]
        public string? ETRestraintBracketCoating { get; set; }

        [StringLength(50)]
        public string? ETRestraintBracketName { get; set; }

        [StringLength(50)]
        public string? ETRestraintBracketCommodity { get; set; }

        [StringLength(255)]
        public string? ETRestraintBracketModelRoleName { get; set; }

        [StringLength(50)]
        public string? ETRestraintBracketPrefix { get; set; }

        [StringLength(255)]
        public string? EavesTieFixingBoltsType { get; set; }

        [StringLength(255)]
        public string? EavesTieFixingBoltsGrade { get; set; }

        [StringLength(255)]
        public string? EavesTieFixingBoltsAssembly { get; set; }

        [StringLength(255)]
        public string? EavesTieFixingBoltsCoating { get; set; }

        [StringLength(255)]
        public string? EavesTieFixingBoltsModelRoleName { get; set; }

        [StringLength(255)]
        public string? ETRestraintBracketFixingBoltsType { get; set; }

        [StringLength(255)]
        public string? ETRestraintBracketFixingBoltsGrade { get; set; }

        [StringLength(255)]
        public string? ETRestraintBracketFixingBoltsAssembly { get; set; }

        [StringLength(255)]
        public string? ETRestraintBracketFixingBoltsCoating { get; set; }

        [StringLength(255)]
        public string? ETRestraintBracketFixingBoltsModelRoleName { get; set; }

        /// <summary>
        /// The apex tie block differs from the others. It uses ApexTieRoleName instead of a
        /// ModelRoleName, adds a 50-character placement, and allows 255 characters for Name and
        /// Commodity where other blocks allow 50.
        /// </summary>
        [StringLength(255)]
        public string? ApexSystemType { get; set; }

        [StringLength(255)]
        public string? ApexTieRoleName { get; set; }

        [StringLength(50)]
        public string? ApexTiePlacement { get; set; }

        [StringLength(255)]
        public string? ApexTieMaterial { get; set; }

        [StringLength(255)]
        public string? ApexTieCoating { get; set; }

        [StringLength(255)]
        public string? ApexTieName { get; set; }

        [StringLength(255)]
        public string? ApexTieCommodity { get; set; }

        [StringLength(50)]
        public string? ApexTiePrefix { get; set; }

        /// <summary>
        /// The strut weld group mirrors the DBTFP weld group field for field, with the same types
        /// and lengths, so changing one group leaves the two out of step unless both are changed.
        /// </summary>
        public int? UpperWeldTypeStrut { get; set; }

        public int? UpperWeldSurfaceShapeStrut { get; set; }

        public int? UpperWeldPreparationStrut { get; set; }

        public float? UpperWeldSizeStrut { get; set; }

        public int? LowerWeldTypeStrut { get; set; }

        public int? LowerWeldSurfaceShapeStrut { get; set; }

        public int? LowerWeldPreparationStrut { get; set; }

        public float? LowerWeldSizeStrut { get; set; }

        public float? LowerWeldDistanceFromUpperStrut { get; set; }

        [StringLength(255)]
        public string? WeldLocationStrut { get; set; }

        public float? WeldSingleLengthStrut { get; set; }

        /// <summary>
        /// Like WeldContinuousDBTFP, this is a nullable int rather than a bool.
        /// </summary>
        public int? WeldContinuousStrut { get; set; }

        [StringLength(255)]
        public string? WeldTextStrut { get; set; }
    }
}
