/*
 * Maps one row of nominal tensile stress for a bolt standard and strength class; the application
 * assigns the key, and the stress may be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation;

public class AISC_BoltTensileStress
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    [StringLength(50)]
    public string Standard { get; set; }

    public double? NominalTensileStress { get; set; }

    [StringLength(255)]
    public string BoltClassStrength { get; set; }
}
