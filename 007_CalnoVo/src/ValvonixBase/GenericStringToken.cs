/*
 * Entity for a caller-keyed token string with its run name, an optional unit type, an example text
 * and an optional group number.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    [Table("GenericStringToken")]
    public partial class GenericStringToken
    {
        /// <summary>
        /// The database does not generate this key, so each insert must supply a new unique value.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(255)]
        public string Token { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
        public int? UnitType { get; set; }
        [StringLength(255)]
        public string Example { get; set; }
        public int? Group { get; set; }
    }
}
