/*
 * Holds one row with an application-assigned integer key and a name of up to 64 characters, mapped
 * by naming convention.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    public class WeldDesign_Russian2010
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }
    }
}
