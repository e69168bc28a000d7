/*
 * Describes a class and type variant by the ranges it allows for two thicknesses and an angle,
 * plus a free comment of up to 128 characters. Key values are supplied by the caller.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

public class CompoundALUSections_Variants
{
    /// <summary>
    /// Primary key (manual input, no auto-increment)
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    [StringLength(128)]
    public string? Comment { get; set; }

    [StringLength(128)]
    public string? ClassName { get; set; }

    [StringLength(128)]
    public string? TypeName { get; set; }

    /// <summary>
    /// Each Min and Max pair bounds one value. Any bound may be null, and nothing in this class
    /// keeps Min at or below Max.
    /// </summary>
    public double? Thickness1RangeMin { get; set; }
    public double? Thickness1RangeMax { get; set; }
    public double? Thickness2RangeMin { get; set; }
    public double? Thickness2RangeMax { get; set; }
    public double? AngleRangeMin { get; set; }
    public double? AngleRangeMax { get; set; }
}
