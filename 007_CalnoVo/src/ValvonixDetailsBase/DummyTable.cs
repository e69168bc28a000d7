/*
 * Maps a DummyTable row that holds only an application-assigned integer key and a run name of up
 * to 50 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    [Table("DummyTable")]
    public class DummyTable
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(50)]
        public string RunName { get; set; }
    }
}
