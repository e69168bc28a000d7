/*
 * Entity keyed by a string of up to 64 characters that holds a run name, a group, a weight, a
 * hatch pattern, an owner text, a drawing name and three optional double values, Fy, Fu and E.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    [Table("Material")]
    public partial class Material
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
        public int? Group { get; set; }
        /// <summary>
        /// Unless configured otherwise, the lower-case weight maps to a column of the same name.
        /// Every numeric field here is nullable, so readers must handle missing values.
        /// </summary>
        public double? weight { get; set; }
        [StringLength(32)]
        public string HatchPattern { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
        [StringLength(64)]
        public string Drawing { get; set; }
        public double? Fy { get; set; }
        public double? Fu { get; set; }
        public double? E { get; set; }
    }
}
