/*
 * Maps one row of a side-rail anti-sag rule table to an entity with an integer key that the caller
 * assigns. Text columns are limited to 255 characters and the setting-out and offset columns are
 * single-precision floats. Smaller values use byte and 16-bit integers, and every column except
 * the key may be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_MetlSideRailAntiSag
    {
        /// <summary>
        /// The database does not generate KEY, so each new row needs a unique integer before it is
        /// inserted.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int32 KEY { get; set; }

        [StringLength(255)]

        public string? FirstCol { get; set; }

        [StringLength(255)]

        public string? SecondCol { get; set; }

        [StringLength(255)]

        public string? Purlin { get; set; }

        [StringLength(255)]

        public string? Type { get; set; }

        [StringLength(255)]

        public string? StrutSysType { get; set; }
        /// <summary>
        /// These columns are float, which keeps about seven significant digits, while the roof row
        /// uses double for the same three settings.
        /// </summary>
        public float? SettingOut1User { get; set; }
        public float? SettingOut2User { get; set; }
        public float? SettingOut3User { get; set; }

        [StringLength(255)]

        public string? ClamPosition { get; set; }
        /// <summary>
        /// A byte column holds only 0 to 255, so a larger value cannot be assigned to this
        /// property.
        /// </summary>
        public byte? MCCounterFormBolt { get; set; }
        /// <summary>
        /// The four tie columns are 16-bit and hold -32768 to 32767; null leaves a tie value unset
        /// rather than storing zero.
        /// </summary>
        public Int16? FirstTie { get; set; }
        public Int16? SecondTie { get; set; }
        public Int16? ThirdTie { get; set; }
        public Int16? ForthTie { get; set; }

        [StringLength(255)]

        public string? SuppOffsetType { get; set; }
        public float? Supp1Offset { get; set; }
        public float? Supp2Offset { get; set; }
    }
}
