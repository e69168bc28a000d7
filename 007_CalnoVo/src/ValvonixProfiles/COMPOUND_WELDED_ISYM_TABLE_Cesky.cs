/*
 * Holds one row's values as annotated auto-properties. The class performs no computation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

public class COMPOUND_WELDED_ISYM_TABLE_Cesky
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }
    
    [StringLength(50)]
    public string? TypeRunName { get; set; }
    
    [StringLength(50)]
    public string? TypeName { get; set; }
    
    /// <summary>
    /// The three integer columns are nullable, so code that reads them must handle null before
    /// using the value.
    /// </summary>
    public int? SectionNumber { get; set; }
    
    public int? SectionType { get; set; }
    
    public int? IsOwnerDSC { get; set; }
    
    [StringLength(255)]
    public string? FullSectionName1 { get; set; }
    
    [StringLength(255)]
    public string? FullSectionName2 { get; set; }
}
