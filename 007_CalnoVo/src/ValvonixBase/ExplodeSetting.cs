/*
 * Entity with a caller-assigned int key that holds an object structure number, a layer, a color, a
 * line type, an on value and a profile.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    public partial class ExplodeSetting
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        public int? ObjectStructure { get; set; }
        /// <summary>
        /// Layer and LineType allow up to 64 characters, compared with 50 in ExplodeObjectsTo.
        /// </summary>
        [StringLength(64)]
        public string Layer { get; set; }
        public int? Color { get; set; }
        [StringLength(64)]
        public string LineType { get; set; }
        public int? On { get; set; }
        public int? Profile { get; set; }
    }
}
