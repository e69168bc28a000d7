/*
 * Maps IntExtMapPlate with an integer Key, unlike IntExtMapKeyPlate's string key;
 * DatabaseGeneratedOption.None leaves assigning it to the caller.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixSettings
{
    [Table("IntExtMapPlate")]
    public class IntExtMapPlate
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
