/*
 * Describes one rule-table row as a data-only class with a short key set by the caller. Several
 * stored column names contain spaces, which Column attributes map to underscore property names.
 * All properties besides Key are nullable.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_Middle_Gable_Column
{
    [System.ComponentModel.DataAnnotations.Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None )]
    public short Key { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Comment { get; set; }

    /// <summary>
    /// This property is named Column, the same as the attribute used in the class. It maps to a
    /// column called Column and is limited to 128 characters.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(128)]
    public string? Column { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(128)]
    public string? Beam2 { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(128)]
    public string? Beam1 { get; set; }

    public double? Projection1 { get; set; }

    public double? Projection2 { get; set; }

    public double? Projection3 { get; set; }

    public double? Projection4 { get; set; }

    /// <summary>
    /// The stored names contain spaces, which are not allowed in a C# identifier. Column maps each
    /// underscore property to its spaced name.
    /// </summary>
    [Column("Plate Length")]
    public double? Plate_Length { get; set; }

    [Column("Plate Width")]
    public double? Plate_Width { get; set; }

    [Column("Plate Thickness")]
    public double? Plate_Thickness { get; set; }

    /// <summary>
    /// DIN, Material and Set each allow at most 32 characters, shorter than the 128 allowed for the
    /// member names above.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(32)]
    public string? DIN { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(32)]
    public string? Material { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(32)]
    public string? Set { get; set; }

    [Column("Distance at Side")]
    public double? Distance_at_Side { get; set; }

    [Column("Distance at Rafter")]
    public double? Distance_at_Rafter { get; set; }

    public double? Diameter { get; set; }

    public double? WeldThickness { get; set; }
}
