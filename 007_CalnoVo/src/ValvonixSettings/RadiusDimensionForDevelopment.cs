/*
 * Row of RadiusDimensionForDevelopment; because DatabaseGeneratedOption.None is set, inserting two
 * rows with equal Key values fails on the primary key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixSettings
{
    [Table("RadiusDimensionForDevelopment")]
    public class RadiusDimensionForDevelopment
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
