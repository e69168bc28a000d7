/*
 * Maps one row of the UnitsType table, which groups UnitsOfAngle, UnitsOfWeight and UnitsPrecision
 * rows through three virtual collections, the principal side of their UnitsType navigations.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("UnitsType")]
    public class UnitsType
    {
        /// <summary>
        /// Sets each collection to an empty HashSet, so a new instance can have children added
        /// without null checks before Entity Framework loads anything.
        /// </summary>
        public UnitsType()
        {
            UnitsOfAngles = new HashSet<UnitsOfAngle>();
            UnitsOfWeights = new HashSet<UnitsOfWeight>();
            UnitsPrecisions = new HashSet<UnitsPrecision>();
        }

        /// <summary>
        /// DatabaseGenerated None means the application supplies this key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string RunName { get; set; }

        public int? BasisUnitKey { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// Virtual collections let Entity Framework lazy-load and track the related rows.
        /// </summary>
        public virtual ICollection<UnitsOfAngle> UnitsOfAngles { get; set; }

        public virtual ICollection<UnitsOfWeight> UnitsOfWeights { get; set; }

        public virtual ICollection<UnitsPrecision> UnitsPrecisions { get; set; }
    }
}
