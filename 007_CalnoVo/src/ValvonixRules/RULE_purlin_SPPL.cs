/*
 * Entity Framework Core entity for one table row. It has an Int16 key set in code, capped text
 * columns, and a longer run of nullable Single measurements, three of them bound to unit-labelled
 * column names.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace CalnoVo.ValvonixRules;

public class RULE_purlin_SPPL
{
    /// <summary>
    /// Int16 limits keys to -32768 through 32767, and the database never fills them in.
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
    [Column("Tie-Beam2"), StringLength(128)]
    public String Tie_Beam2 { get; set; }
    /// <summary>
    /// These three columns carry units in their names, and only the Column attributes tie them to
    /// the underscored properties.
    /// </summary>
    [Column("M (kNm)")]
    public Single? M__kNm_ { get; set; }
    [Column("N (kN)")]
    public Single? N__kN_ { get; set; }
    [Column("Q (kN)")]
    public Single? Q__kN_ { get; set; }
    public Single? PurlinShoeLength { get; set; }
    /// <summary>
    /// Like every numeric field here it is nullable, so a row may leave any of them empty.
    /// </summary>
    public Single? ButtStrapThickness { get; set; }
    public Single? ButtStrapLength { get; set; }
    public Single? ButtStrapWidth { get; set; }
    public Single? ConstructionOffset { get; set; }
    public Single? DistanceBoltColumns { get; set; }
    public Single? RowDistance { get; set; }
    public Single? DistanceRetainer { get; set; }
    public Single? DistanceFootend { get; set; }
    [StringLength(50)]
    public String OwnerText { get; set; }
}
