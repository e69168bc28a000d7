/*
 * Maps a named setting of color, layer and linetype with owner text; it has no Table attribute, so
 * its table name comes from convention.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    public class DetAcadSetting
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string RunName { get; set; }
        public int? Color { get; set; }

        [StringLength(50)]
        public string Layer { get; set; }

        [StringLength(50)]
        public string Linetype { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
