/*
 * Maps the ApprovalComment table as a string Key with its Description, both capped at 255
 * characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("ApprovalComment")]
    public partial class ApprovalComment
    {
        [Key]
        [StringLength(255)]
        public string? Key { get; set; }
        [StringLength(255)]
        public string? Description { get; set; }
    }

}
