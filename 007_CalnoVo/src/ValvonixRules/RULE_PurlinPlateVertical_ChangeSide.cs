/*
 * Entity Framework Core entity for one row of a table keyed by an application-supplied Int16,
 * holding two length-limited text columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace CalnoVo.ValvonixRules;

public class RULE_PurlinPlateVertical_ChangeSide
{
    /// <summary>
    /// The database does not generate Key, so each new row needs a unique value set in code before
    /// saving.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public Int16 Key { get; set; }
    [StringLength(64)]
    public String RunName { get; set; }
    [StringLength(15)]
    public String OwnerText { get; set; }
}
