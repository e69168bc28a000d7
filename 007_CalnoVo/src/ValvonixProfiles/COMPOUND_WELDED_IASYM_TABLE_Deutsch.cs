/*
 * Holds one row with a caller-set key, two short type names, three nullable integers and three
 * long section names.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

public class COMPOUND_WELDED_IASYM_TABLE_Deutsch
{
    /// <summary>
    /// The key is not generated, so each insert depends on the caller choosing a value that is not
    /// already used.
    /// </summary>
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
    
    [StringLength(255)]
    public string? FullSectionName3 { get; set; }
}
