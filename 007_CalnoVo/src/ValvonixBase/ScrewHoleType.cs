using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    /// <summary>
    /// Maps ScrewHoleType rows, with an application-supplied integer key and a run name of up to
    /// 255 characters.
    /// </summary>
    [Table("ScrewHoleType")]
    public class ScrewHoleType
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(255)]
        public string RunName { get; set; }
    }
}
