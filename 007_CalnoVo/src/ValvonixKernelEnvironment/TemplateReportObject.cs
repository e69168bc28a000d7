/*
 * Maps a named report template object with an optional Order value; the application assigns the
 * key, and both names are limited to 50 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixKernelEnvironment;

public class TemplateReportObject
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    [StringLength(50)]
    public string RunName { get; set; }

    [StringLength(50)]
    public string NameObject { get; set; }

    public int ? Order { get; set; }

}
