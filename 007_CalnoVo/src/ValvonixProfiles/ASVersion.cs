/*
 * Maps the ASVersion table as attribute and value text pairs, keyed by Attribute, with each value
 * up to 255 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

[Table("ASVersion")]
public class ASVersion
{
    [Key]
    [StringLength(255)]
    public string? Attribute { get; set; }   // Primary Key

    [StringLength(255)]
    public string? Value     { get; set; }
}
