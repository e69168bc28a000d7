/*
 * Stores one row of a rule table with the key, labels and three forces. Unlike the Stb rows it has
 * no Length or Offset, and it adds Width and a ChangeSide short.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public partial class RULE_GiebelStd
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

    [Column("M (kNm)")]
    public float? M__kNm_ { get; set; }

    [Column("N (kN)")]
    public float? N__kN_ { get; set; }

    [Column("Q (kN)")]
    public float? Q__kN_ { get; set; }

    /// <summary>
    /// Each dimension is a float? and may be null, so a reader has to handle null apart from zero.
    /// </summary>
    public float? PlateSide { get; set; }

    public float? BoltDiameter { get; set; }

    public float? InnerDistance { get; set; }

    public float? EdgeDistance { get; set; }

    public float? Width { get; set; }

    public short? ChangeSide { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }
}
