/*
 * Maps a roof anti-sag rule row with an integer key that the caller assigns. It has the Talvedex
 * roof row's columns except EavesBraceCSKBolt, and adds text columns for eaves tie type, diagonal
 * brace profile and type, and cantilever purlin restraint type. Text is capped at 255 characters,
 * except Type and RoofCondition, which are capped at 50.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_ZenreNiaRoofAntiSag
    {
        /// <summary>
        /// Generation is off, so a unique KEY must be supplied for each row.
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
        /// The setting-out values are nullable floats, while the cantilever offset further down is
        /// a double.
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

        [StringLength(255)]

        public string? EavesTieType { get; set; }

        [StringLength(255)]

        public string? DiagonalBracePurlinLevels { get; set; }
        /// <summary>
        /// The only column besides the key that cannot be null, so it defaults to false.
        /// </summary>
        public bool DiagonalBraceUseDesingRule { get; set; }

        [StringLength(255)]

        public string? DiagonalBraceProfile { get; set; }

        [StringLength(255)]

        public string? DiagonalBraceType { get; set; }
        /// <summary>
        /// The cantilever restraint has a numeric offset here and a text type just below, and
        /// either may be null on its own.
        /// </summary>
        public double? CantileverPurlinRestraintOffset { get; set; }

        [StringLength(255)]

        public string? CantileverPurlinRestraintType { get; set; }
    }
}
