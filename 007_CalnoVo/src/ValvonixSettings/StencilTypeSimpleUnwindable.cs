/*
 * Row type for StencilTypeSimpleUnwindable, with a 64-character RunName, a 15-character OwnerText
 * and a Key that code must assign before saving.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixSettings
{
    [Table("StencilTypeSimpleUnwindable")]
    public class StencilTypeSimpleUnwindable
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
