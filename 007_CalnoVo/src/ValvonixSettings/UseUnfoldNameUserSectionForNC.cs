/*
 * Entity for the UseUnfoldNameUserSectionForNC table, holding a code-assigned int Key, a RunName
 * of at most 64 characters and an OwnerText of at most 15.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixSettings
{
    [Table("UseUnfoldNameUserSectionForNC")]
    public class UseUnfoldNameUserSectionForNC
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
