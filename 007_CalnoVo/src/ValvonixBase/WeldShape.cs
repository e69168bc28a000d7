/*
 * Maps one row of the WeldShape table, with the same columns as WeldDesign: a name and main and
 * double symbol layer strings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("WeldShape")]
    public class WeldShape
    {
        /// <summary>
        /// The caller supplies the key.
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
