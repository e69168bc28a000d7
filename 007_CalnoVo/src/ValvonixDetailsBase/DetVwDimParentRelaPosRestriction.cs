/*
 * Maps one parent relative-position restriction for view dimensions: an integer key that the
 * application assigns, a run name of up to 64 characters and an owner text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    [Table("DetVwDimParentRelaPosRestriction")]
    public class DetVwDimParentRelaPosRestriction
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
