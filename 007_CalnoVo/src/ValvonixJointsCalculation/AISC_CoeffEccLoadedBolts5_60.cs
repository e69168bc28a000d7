/*
 * Maps one coefficient row holding a nullable Coefficient for a RowSpacing, Eccentricity and Rows
 * combination; the key is supplied by the application.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation;

public class AISC_CoeffEccLoadedBolts5_60
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    public double? RowSpacing { get; set; }

    public double? Eccentricity { get; set; }

    public int? Rows { get; set; }

    public double? Coefficient { get; set; }
}
