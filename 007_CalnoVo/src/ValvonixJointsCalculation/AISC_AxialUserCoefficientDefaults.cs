/*
 * Holds one row of default axial coefficients: a nullable Axial_Percentage tied to a beam type,
 * model role, beam location and axial type, each stored both as a text run name and as a key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation;

public class AISC_AxialUserCoefficientDefaults
{
    /// <summary>
    /// Key values come from the application; the database does not generate them.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    [StringLength(255)]
    public string BeamType_RunName { get; set; }

    [StringLength(255)]
    public string ModelRole_RunName { get; set; }

    [StringLength(255)]
    public string BeamLocation_RunName { get; set; }

    [StringLength(50)]
    public string AxialType_RunName { get; set; }

    public double? Axial_Percentage { get; set; }

    [StringLength(255)]
    public string BeamType_Key { get; set; }

    [StringLength(255)]
    public string ModelRole_Key { get; set; }

    public int? BeamLocation_Key { get; set; }

    public int? AxialType_Key { get; set; }
}
