/*
 * Maps one row of a roof anti-sag rule table to an entity with an integer key that the caller
 * assigns. Every text column is capped at 255 characters, and every column except the key may be
 * null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_MetlRoofAntiSag
    {
        /// <summary>
        /// Generation is switched off, so the caller must supply each KEY, and inserting a KEY that
        /// already exists clashes on the primary key instead of receiving a new number.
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

        [StringLength(255)]

        public string? Type { get; set; }

        [StringLength(255)]

        public string? StrutSysType { get; set; }
        /// <summary>
        /// The three setting-out values are double here, while the side-rail row stores the same
        /// three as float.
        /// </summary>
        public double? SettingOut1User { get; set; }
        public double? SettingOut2User { get; set; }
        public double? SettingOut3User { get; set; }

        [StringLength(255)]

        public string? RestraintType { get; set; }

        [StringLength(255)]

        public string? MTPosition { get; set; }

        [StringLength(255)]

        public string? EBStrutPosition { get; set; }
    }
}
