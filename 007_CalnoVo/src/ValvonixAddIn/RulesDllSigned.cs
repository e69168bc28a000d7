/*
 * Maps a row of RulesDllSigned holding two file names and a Signature with no length limit;
 * callers assign the key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixAddIn
{
    [Table("RulesDllSigned")]
    public class RulesDllSigned
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        /// <summary>
        /// The table's column names contain a space, so [Column] maps them onto properties named
        /// with an underscore.
        /// </summary>
        [Column("FileName X86")]
        [StringLength(50)]
        public string FileName_X86 { get; set; }

        [Column("FileName X64")]
        [StringLength(50)]
        public string FileName_X64 { get; set; }
        public string Signature { get; set; }
    }
}
