/*
 * Entity keyed by a string of up to 64 characters that holds a name, an optional unit type and an
 * optional display control number.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    public partial class LanguageDependet_Strings
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        [StringLength(64)]
        public string Name { get; set; }
        public int? UnitType { get; set; }
        /// <summary>
        /// This is a plain nullable int, not a navigation to the DisplayControl entity, so no
        /// relationship is enforced through this class.
        /// </summary>
        public int? DisplayControl { get; set; }
    }
}
