/*
 * Maps one stiffener rule row: a short key that the caller assigns, section and tie-beam names,
 * and nullable short codes for the corner type and the upper and lower stiffeners.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_KneeStiffPara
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

    public short? UpperStiffeners { get; set; }

    public short? LowerStiffeners { get; set; }

    [StringLength(15)]
    public string OwnerText { get; set; }
}
