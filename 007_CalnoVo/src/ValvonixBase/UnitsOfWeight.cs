/*
 * Maps one row of the UnitsOfWeight table, which refers to both a Unit and a UnitsType. The row
 * appears in UnitsType.UnitsOfWeights.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("UnitsOfWeight")]
    public class UnitsOfWeight
    {
        /// <summary>
        /// Key is supplied by the application, since DatabaseGenerated None disables generation.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(255)]
        public string RunName { get; set; }

        public double? Units { get; set; }

        public int? BasisUnit { get; set; }

        [StringLength(15)]
        public string Symbol { get; set; }

        /// <summary>
        /// Nullable int stored beside the UnitsType navigation below.
        /// </summary>
        public int? UnitType { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// Virtual, so the related Unit can be lazy-loaded.
        /// </summary>
        public virtual Unit Unit { get; set; }

        /// <summary>
        /// Inverse side of UnitsType.UnitsOfWeights; it is virtual so that Entity Framework can
        /// lazy-load it.
        /// </summary>
        public virtual UnitsType UnitsType { get; set; }
    }
}
