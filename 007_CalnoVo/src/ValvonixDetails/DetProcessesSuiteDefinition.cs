/*
 * Maps a DetProcessesSuiteDefinition row with a caller-supplied key, run name, optional SuiteItems
 * number and owner text, and no navigation to other entities.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    [Table("DetProcessesSuiteDefinition")]
    public class DetProcessesSuiteDefinition
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }
        public int? SuiteItems { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
