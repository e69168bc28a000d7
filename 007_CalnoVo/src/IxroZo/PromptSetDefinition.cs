/*
 * Maps a PromptSetDefinition table row: an integer key and text fields capped at 50 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.IxroZo;

[Table("PromptSetDefinition")]
public class PromptSetDefinition
{
    [Key]
    public int Key { get; set; }

    [StringLength(50)]
    public string Developer { get; set; }

    /// <summary>
    /// Column gives the hyphenated database column name, which cannot be a C# identifier, so the
    /// property uses underscores instead.
    /// </summary>
    [Column("GUI-PRP-Range")]
    [StringLength(50)]
    public string GUI_PRP_Range { get; set; }

    [Column("UPS-PRP-Range")]
    [StringLength(50)]
    public string UPS_PRP_Range { get; set; }

    [StringLength(50)]
    public string Comment { get; set; }
}
