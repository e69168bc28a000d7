/*
 * Has the same columns as RULE_KneeStiffSenkCover in its own class: a short key from the caller,
 * section and tie-beam text of up to 128 characters, corner type and lower stiffeners.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_KneeStiffSenkCoverSkew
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

    public short? CornerType { get; set; }

    public short? LowerStiffeners { get; set; }

    [StringLength(15)]
    public string OwnerText { get; set; }
}
