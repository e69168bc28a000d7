/*
 * Holds default values for two thicknesses and an angle, next to a class name and a type name. The
 * caller assigns Key, since the database does not create it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CalnoVo.ValvonixProfiles;

public class CompoundTRDefault
{
    /// <summary>
    /// Primary key (manual input, no auto-increment)
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    [StringLength(255)]
    public string? ClassName { get; set; }

    [StringLength(255)]
    public string? TypeName { get; set; }

    /// <summary>
    /// Nullable, so a row may leave any of the three defaults unset.
    /// </summary>
    public double? DefaultThickness1 { get; set; }
    public double? DefaultThickness2 { get; set; }
    public double? DefaultAngle { get; set; }
}
