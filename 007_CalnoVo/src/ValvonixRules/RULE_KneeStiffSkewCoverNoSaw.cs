/*
 * Has the same columns as RULE_KneeStiffSkewCover in a separate class: two hyphen-mapped tie-beam
 * names, corner type, lower stiffeners and a nullable cover thickness.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_KneeStiffSkewCoverNoSaw
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    [StringLength(50)]
    public string Comment { get; set; }

    [StringLength(128)]
    public string Section { get; set; }

    [Column("Tie-Beam")]
    [StringLength(128)]
    public string Tie_Beam { get; set; }

    [Column("Tie-Beam2")]
    [StringLength(128)]
    public string Tie_Beam2 { get; set; }

    public short? CornerType { get; set; }

    public short? LowerStiffeners { get; set; }

    /// <summary>
    /// A null thickness means the value is absent and is not stored as 0.
    /// </summary>
    public double? CoverThickness { get; set; }

    [StringLength(15)]
    public string OwnerText { get; set; }
}
