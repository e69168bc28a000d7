/*
 * Maps one row of the UnwindingElongation table, storing an Elongation value for a combination of
 * material class, thickness, radius and angle. Every value column is nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("UnwindingElongation")]
    public class UnwindingElongation
    {
        /// <summary>
        /// The key is supplied by the application rather than generated.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        public short? MaterialClass { get; set; }

        public double? Thickness { get; set; }

        public double? Radius { get; set; }

        public double? Angle { get; set; }

        public double? Elongation { get; set; }
    }
}
