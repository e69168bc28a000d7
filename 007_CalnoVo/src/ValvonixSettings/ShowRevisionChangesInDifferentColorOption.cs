/*
 * Maps the ShowRevisionChangesInDifferentColorOption table, pairing a caller-assigned integer Key
 * with a RunName of up to 64 characters and OwnerText of up to 15.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixSettings
{
    [Table("ShowRevisionChangesInDifferentColorOption")]
    public class ShowRevisionChangesInDifferentColorOption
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
