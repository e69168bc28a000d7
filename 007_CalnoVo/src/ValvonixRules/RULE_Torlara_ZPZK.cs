using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

/// <summary>
/// Maps a section name, the primary key, to a ZK section; Key is only a text column.
/// </summary>
public class RULE_Torlara_ZPZK
{
    [StringLength(50)]
    public string Key { get; set; }

    [Key]
    public string Section { get; set; }

    [Column("ZK-Section")]
    [StringLength(255)]
    public string ZK_Section { get; set; }
}
