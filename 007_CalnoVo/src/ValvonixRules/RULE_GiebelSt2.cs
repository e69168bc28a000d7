/*
 * Stores one row of a rule table with the same columns as RULE_GiebelSt1, except that the plate
 * value is named ThicknessPlateSide. Every property is a plain get/set with no checks.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public partial class RULE_GiebelSt2
{
    /// <summary>
    /// DatabaseGeneratedOption.None means the database never fills in the key, so code that creates
    /// a row must assign Key itself.
    /// </summary>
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

    public float? Length { get; set; }

    public float? ThicknessPlateSide { get; set; }

    public float? BoltDiameter { get; set; }

    public float? InnerDistance { get; set; }

    public float? Offset { get; set; }

    public short? Chamfer { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }
}
