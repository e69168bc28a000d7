/*
 * Maps one row of a coefficient table: a nullable Coefficient for a given RowSpacing, Eccentricity
 * and number of Rows, keyed by an application-assigned integer.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation;

public class AISC_CoeffEccLoadedBolts6
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    public double? RowSpacing { get; set; }

    public double? Eccentricity { get; set; }

    public int? Rows { get; set; }

    public double? Coefficient { get; set; }
}
