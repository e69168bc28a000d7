/*
 * Entity mapped to the PagesGroupAssignment table, holding nullable group, order and index numbers
 * and an optional JointGroup reference.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

[Table("PagesGroupAssignment")]
public class PagesGroupAssignment
{
    /// <summary>
    /// The key is supplied by the caller.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    public int? InGroup { get; set; }

    public int? Order { get; set; }

    public int? Index { get; set; }

    public virtual JointGroup? JointGroup { get; set; }
}
