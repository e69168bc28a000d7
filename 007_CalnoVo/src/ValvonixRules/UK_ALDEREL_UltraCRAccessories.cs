/*
 * Lists accessory data per section and thickness under an int KEY that the caller assigns, with a
 * standard name, float values and an apex strut cleat section.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK_ALDEREL_UltraCRAccessories
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int KEY { get; set; }

        [StringLength(255)]
        public string? Section { get; set; }

        public float? Thickness { get; set; }

        [StringLength(255)]
        public string? Standard { get; set; }

        /// <summary>
        /// The column name contains spaces, so Column binds it to Center_to_Center.
        /// </summary>
        [Column("Center to Center")]
        public float? Center_to_Center { get; set; }

        public float? GaugeLine1 { get; set; }

        [Column("Apex Strut Cleat Section")]
        [StringLength(255)]
        public string? Apex_Strut_Cleat_Section { get; set; }
    }
}
