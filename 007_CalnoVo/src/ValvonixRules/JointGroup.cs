/*
 * Entity for a named group with nullable bitmap and page numbers, linked to page assignments and
 * joint assignments through two navigation collections.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class JointGroup
{
    /// <summary>
    /// Both collections start as empty HashSets, so callers can add items without null checks, and
    /// adding the same object twice keeps one copy.
    /// </summary>
    public JointGroup()
    {
        PagesGroupAssignments = new HashSet<PagesGroupAssignment>();
        GroupsJointAssignments = new HashSet<GroupsJointAssignment>();
    }

    /// <summary>
    /// DatabaseGeneratedOption.None means the caller must set the key before saving.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    [StringLength(64)]
    public string? InternalName { get; set; }

    [StringLength(64)]
    public string? RunName { get; set; }

    public int? BitmapOn { get; set; }

    public int? BitmapOff { get; set; }

    public int? Pages { get; set; }

    public virtual ICollection<GroupsJointAssignment> GroupsJointAssignments { get; set; }

    public virtual ICollection<PagesGroupAssignment> PagesGroupAssignments { get; set; }
}
