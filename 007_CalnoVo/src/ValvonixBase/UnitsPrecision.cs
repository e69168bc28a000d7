/*
 * Maps one precision row of the UnitsPrecision table: a 50-character name, a nullable Divisor and
 * a link back to a UnitsType.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("UnitsPrecision")]
    public class UnitsPrecision
    {
        /// <summary>
        /// The key is application-assigned and is not generated by the database.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string RunName { get; set; }

        public int? Divisor { get; set; }

        public int? UnitsTypeKey { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// UnitsTypeKey matches Entity Framework's foreign-key naming convention for this
        /// navigation, and the row is listed in UnitsType.UnitsPrecisions.
        /// </summary>
        public virtual UnitsType UnitsType { get; set; }
    }
}
