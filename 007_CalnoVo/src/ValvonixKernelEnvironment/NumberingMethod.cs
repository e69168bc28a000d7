/*
 * Maps a named numbering script, together with its script language and a short owner text, to the
 * table named NumberingMethod; the application sets the key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixKernelEnvironment;

[Table("NumberingMethod")]
public class NumberingMethod
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    [StringLength(50)]
    public string RunName { get; set; }

    [StringLength(50)]
    public string ScriptLanguage { get; set; }

    public string Script { get; set; }

    [StringLength(15)]
    public string OwnerText { get; set; }
}
