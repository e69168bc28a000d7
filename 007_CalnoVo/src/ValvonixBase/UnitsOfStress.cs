/*
 * Maps one row of the UnitsOfStress table, holding a nullable factor, a BasisUnit number, a
 * 15-character symbol and owner text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("UnitsOfStress")]
    public class UnitsOfStress
    {
        /// <summary>
        /// DatabaseGenerated None leaves key values to the application.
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
        /// Virtual so that Entity Framework proxies can load the related Unit on first access.
        /// </summary>
        public virtual Unit Unit { get; set; }
    }
}
