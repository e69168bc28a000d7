/*
 * Entity pairing a joint name and control with an allowed section text and a nullable section type
 * number.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class JointsGUIAllowedSection
{
    /// <summary>
    /// The key is assigned by code, not by the database.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    [StringLength(255)]
    public string? JointName { get; set; }

    [StringLength(255)]
    public string? JointControl { get; set; }

    public int? AllowedSectionType { get; set; }

    [StringLength(50)]
    public string? AllowedSection { get; set; }
}
