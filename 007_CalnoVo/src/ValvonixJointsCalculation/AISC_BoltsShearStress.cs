/*
 * Maps one row of nominal shear stress for a bolt standard, thread condition and strength class;
 * the application assigns the key, and the stress may be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation;

public class AISC_BoltsShearStress
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    [StringLength(50)]
    public string Standard { get; set; }

    [StringLength(50)]
    public string ThreadCondition { get; set; }

    public double? NominalShearStress { get; set; }

    [StringLength(255)]
    public string BoltClassStrength { get; set; }
}
