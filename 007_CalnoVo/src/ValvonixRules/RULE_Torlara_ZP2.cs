/*
 * Maps a section name to a ZP section, a welded section and a ZG web thickness.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_Torlara_ZP2
{
    /// <summary>
    /// Despite its name, Key is not the primary key; [Key] sits on Section, and Key is a text
    /// column of up to 50 characters.
    /// </summary>
    [StringLength(50)]
    public string Key { get; set; }

    [Key]
    public string Section { get; set; }

    [Column("ZP-Section")]
    [StringLength(255)]
    public string ZP_Section { get; set; }

    [Column("Welded-Section")]
    [StringLength(50)]
    public string Welded_Section { get; set; }

    [Column("ZG-Web thickness")]
    public double? ZG_Web_thickness { get; set; }
}
