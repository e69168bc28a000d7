/*
 * Maps PlateThickness rows keyed by the thickness value itself, held as a double.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("PlateThickness")]
    public class PlateThickness
    {
        /// <summary>
        /// Key lookups match exactly, so 10.0 and 10.0001 count as two separate keys.
        /// </summary>
        [Key]
        public double Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
