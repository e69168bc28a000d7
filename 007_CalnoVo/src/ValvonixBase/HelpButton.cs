/*
 * Entity keyed by a string of up to 150 characters that links to a context id of the same length
 * and a description of up to 255.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    public partial class HelpButton
    {
        [Key]
        [StringLength(150)]
        public string Key { get; set; }
        [StringLength(150)]
        public string ContextId { get; set; }
        [StringLength(255)]
        public string Description { get; set; }
    }
}
