/*
 * Holds one unit row with a factor, a symbol and a related Unit.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    /// <summary>
    /// There is no Table attribute, so Entity Framework derives the table name from this class
    /// name.
    /// </summary>
    public class UnitsOfSectionModulu
    {
        /// <summary>
        /// Application-assigned key; the database does not generate it.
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

        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// Virtual, which lets Entity Framework lazy-load the Unit when proxies are used.
        /// </summary>
        public virtual Unit Unit { get; set; }
    }
}
