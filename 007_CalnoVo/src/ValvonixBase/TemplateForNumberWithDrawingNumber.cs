/*
 * Maps a row of the TemplateForNumberWithDrawingNumber table. Its int key must be assigned by the
 * caller because DatabaseGeneratedOption.None stops the database from generating it. The row also
 * holds a run name and template text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase;

[Table("TemplateForNumberWithDrawingNumber")]
public class TemplateForNumberWithDrawingNumber
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    [StringLength(64)]
    public string? RunName { get; set; }

    [StringLength(50)]
    public string? Template { get; set; }
}
