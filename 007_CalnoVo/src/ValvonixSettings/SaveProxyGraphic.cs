/*
 * Entity for the SaveProxyGraphic table; its RunName allows 64 characters and its Key is set by
 * code, as the database assigns none.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixSettings
{
    [Table("SaveProxyGraphic")]
    public class SaveProxyGraphic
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
