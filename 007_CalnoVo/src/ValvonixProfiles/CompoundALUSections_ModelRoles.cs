/*
 * Pairs a section's full internal name with a model role, one pair per row. The caller assigns
 * Key, since the database does not generate it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

public class CompoundALUSections_ModelRoles
{
    /// <summary>
    /// Primary key (manual input, no auto-increment)
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    [StringLength(255)]
    public string? SectionFullInternalName { get; set; }

    [StringLength(255)]
    public string? ModelRole { get; set; }
}
