/*
 * Maps one row of the WeldDesign table, holding a 64-character name and two layer names of up to
 * 255 characters each.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("WeldDesign")]
    public class WeldDesign
    {
        /// <summary>
        /// Application-assigned key, because DatabaseGenerated None disables generation.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(255)]
        public string MainSymbolLayer { get; set; }

        [StringLength(255)]
        public string DoubleSymbolLayer { get; set; }
    }
}
