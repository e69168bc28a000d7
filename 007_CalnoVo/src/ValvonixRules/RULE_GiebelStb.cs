/*
 * Maps one row of a rule table: key, comment, section, tie-beam, three forces, and nullable
 * length, plate, bolt, spacing and offset values. Unlike RULE_GiebelSt1 it has no Chamfer column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public partial class RULE_GiebelStb
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    [StringLength(50)]
    public string? Comment { get; set; }

    [StringLength(128)]
    public string? Section { get; set; }

    /// <summary>
    /// A C# name cannot contain the hyphen in the database column name "Tie-Beam", so the attribute
    /// maps Tie_Beam onto that column.
    /// </summary>
    [Column("Tie-Beam")]
    [StringLength(128)]
    public string? Tie_Beam { get; set; }

    [Column("M (kNm)")]
    public float? M__kNm_ { get; set; }

    [Column("N (kN)")]
    public float? N__kN_ { get; set; }

    [Column("Q (kN)")]
    public float? Q__kN_ { get; set; }

    public float? Length { get; set; }

    public float? PlateSide { get; set; }

    public float? BoltDiameter { get; set; }

    public float? InnerDistance { get; set; }

    public float? Offset { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }
}
