/*
 * Data-only entity for one row. StringLength bounds the text lengths, and Gap is the only
 * floating-point column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

public class COMPOUND_WELDED_HOLLOW_TABLE_USFrench
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }
    
    [StringLength(50)]
    public string? TypeRunName { get; set; }
    
    [StringLength(50)]
    public string? TypeName { get; set; }
    
    public int? SectionNumber { get; set; }
    
    public int? SectionType { get; set; }
    
    public int? IsOwnerDSC { get; set; }
    
    [StringLength(255)]
    public string? FullSectionName1 { get; set; }
    
    [StringLength(255)]
    public string? FullSectionName2 { get; set; }
    
    /// <summary>
    /// Gap is a nullable double, so a missing value reads as null rather than zero.
    /// </summary>
    public double? Gap { get; set; }
}
