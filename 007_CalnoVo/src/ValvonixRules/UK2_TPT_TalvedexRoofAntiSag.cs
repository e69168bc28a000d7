/*
 * Maps a roof anti-sag rule row with an integer key that the caller assigns. Rafter, purlin,
 * system, cladding, sag bar and purlin-level columns hold up to 255 characters, while Type and
 * RoofCondition are capped at 50. Setting-out values are nullable floats, the cantilever offset is
 * a nullable double, and the two bool flags cannot be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Roof anti-sag rule row; shares most fields with the ZenreNia roof record but has fewer brace
    /// fields.
    /// </summary>
    public class UK2_TPT_TalvedexRoofAntiSag
    {
        /// <summary>
        /// KEY is not generated, so every new row needs a unique integer chosen by the caller.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int32 KEY { get; set; }
        [StringLength(255)]

        public string? FirstRafter { get; set; }

        [StringLength(255)]

        public string? SecondRafter { get; set; }

        [StringLength(255)]

        public string? Purlin { get; set; }
        [StringLength(50)]
        public string? Type { get; set; }

        [StringLength(255)]

        public string? RoofSystemType { get; set; }
        /// <summary>
        /// SettingOut1 to SettingOut3 are single-precision, unlike CantileverPurlinRestraintOffset,
        /// which is double.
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
        /// This bool and DiagonalBraceUseDesingRule are not nullable and read false when left
        /// unset.
        /// </summary>
        public bool EavesBraceCSKBolt { get; set; }

        [StringLength(255)]

        public string? DiagonalBracePurlinLevels { get; set; }
        public bool DiagonalBraceUseDesingRule { get; set; }
        public double? CantileverPurlinRestraintOffset { get; set; }
    }
}
