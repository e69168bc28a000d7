/*
 * Holds one row of a rule table as plain properties with no logic: a short key, three text labels,
 * three force values, and nullable plate, bolt, spacing, offset and chamfer settings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public partial class RULE_GiebelSt1
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    [StringLength(50)]
    public string? Comment { get; set; }

    [StringLength(128)]
    public string? Section { get; set; }

    [Column("Tie-Beam")]
    [StringLength(128)]
    public string? Tie_Beam { get; set; }

    /// <summary>
    /// Each space or parenthesis in the column name "M (kNm)" becomes an underscore in the property
    /// name, giving M__kNm_, and the Column attribute links the two.
    /// </summary>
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

    public short? Chamfer { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }
}
