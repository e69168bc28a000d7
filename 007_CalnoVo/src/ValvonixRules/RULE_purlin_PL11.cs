/*
 * Entity Framework Core entity for one table row: an application-assigned Int16 primary key, text
 * limited by StringLength, and nullable Single values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace CalnoVo.ValvonixRules;

public class RULE_purlin_PL11
{
    /// <summary>
    /// With DatabaseGeneratedOption.None, code must assign Key before saving, and two rows with the
    /// same Key cannot both be tracked or inserted.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public Int16 Key { get; set; }
    [StringLength(50)]
    public String Comment { get; set; }
    [StringLength(128)]
    public String Section { get; set; }
    [Column("Tie-Beam"), StringLength(128)]
    public String Tie_Beam { get; set; }
    /// <summary>
    /// The spaces and parentheses in the column name become underscores in the property name.
    /// </summary>
    [Column("M (kNm)")]
    public Single? M__kNm_ { get; set; }
    [Column("N (kN)")]
    public Single? N__kN_ { get; set; }
    [Column("Q (kN)")]
    public Single? Q__kN_ { get; set; }
    public Single? PurlinShoeLength { get; set; }
    public Single? ConstructionOffset { get; set; }
    public Single? DistanceBoltColumns { get; set; }
    public Single? RowDistance { get; set; }
    public Single? DistanceRetainer { get; set; }
    [StringLength(50)]
    public String OwnerText { get; set; }
}
