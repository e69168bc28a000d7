/*
 * Entity keyed by a string of up to 50 characters that stores a run name, an order, a layer, a
 * color, a line type and an on value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    [Table("ExplodeObjectsTo")]
    public partial class ExplodeObjectsTo
    {
        [Key]
        [StringLength(50)]
        public string Key { get; set; }
        [StringLength(50)]
        public string RunName { get; set; }
        /// <summary>
        /// Order, Color and On are all nullable. Color and On are short here, whereas
        /// ExplodeSetting declares the same-named fields as int.
        /// </summary>
        public int? Order { get; set; }
        [StringLength(50)]
        public string Layer { get; set; }
        public short? Color { get; set; }
        [StringLength(50)]
        public string LineType { get; set; }
        public short? On { get; set; }
    }
}
