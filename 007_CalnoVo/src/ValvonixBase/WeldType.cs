/*
 * Maps one row of the WeldType table. Like WeldShape, it has a name and symbol layers, plus a
 * ShapeLayerSuffix of up to 255 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("WeldType")]
    public class WeldType
    {
        /// <summary>
        /// DatabaseGenerated None means the application must assign each key.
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

        [StringLength(255)]
        public string ShapeLayerSuffix { get; set; }
    }
}
