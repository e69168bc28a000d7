/*
 * Entity keyed by a short string of up to 50 characters with a long text, a status and a
 * countrification info, the last two capped at 255 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    [Table("INFO")]
    public partial class INFO
    {
        [Key]
        [StringLength(50)]
        public string Short { get; set; }
        /// <summary>
        /// Long has no StringLength, so no maximum length is declared for it, unlike every other
        /// text field here.
        /// </summary>
        public string Long { get; set; }
        [StringLength(255)]
        public string Status { get; set; }
        [StringLength(255)]
        public string CountrificationInfo { get; set; }
    }
}
