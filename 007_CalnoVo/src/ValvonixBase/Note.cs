/*
 * Maps Note entities keyed by a string of up to 255 characters; with no Table attribute, EF
 * conventions pick the table name.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixBase
{
    public partial class Note
    {
        [Key]
        [StringLength(255)]
        public string Key { get; set; }

        [StringLength(255)]
        public string Description { get; set; }
    }
}
