/*
 * Maps WriteSimpleEntitiesInDxf; Key is stored as supplied because the database generates no
 * value, and RunName and OwnerText are capped at 50 and 15 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixSettings
{
    [Table("WriteSimpleEntitiesInDxf")]
    public class WriteSimpleEntitiesInDxf
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
