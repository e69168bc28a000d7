/*
 * Extends the stiffener rule row with a second tie-beam name; both names map to hyphenated columns
 * through Column, and the database never generates the short key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_KneeStiffSkew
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

    /// <summary>
    /// Both tie-beam columns accept up to 128 characters, and either may be null.
    /// </summary>
    [Column("Tie-Beam2")]
    [StringLength(128)]
    public string Tie_Beam2 { get; set; }

    public short? CornerType { get; set; }

    public short? UpperStiffeners { get; set; }

    public short? LowerStiffeners { get; set; }

    [StringLength(15)]
    public string OwnerText { get; set; }
}
