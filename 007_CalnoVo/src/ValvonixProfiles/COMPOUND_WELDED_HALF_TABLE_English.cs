/*
 * Holds one table row as properties with no behaviour. Key is required and caller-assigned, while
 * all the other columns are nullable, and the string columns are bounded at 50 or 255 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

public class COMPOUND_WELDED_HALF_TABLE_English
{
    /// <summary>
    /// Because the database does not generate it, this value must be set by the code that creates
    /// the row.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    [StringLength(50)]
    public string? TypeRunName { get; set; }

    [StringLength(50)]
    public string? TypeName { get; set; }

    public Int32? SectionNumber { get; set; }

    public Int32? SectionType { get; set; }

    public Int32? IsOwnerDSC { get; set; }

    [StringLength(255)]
    public string? FullSectionName1 { get; set; }

    [StringLength(255)]
    public string? FullSectionName2 { get; set; }

    /// <summary>
    /// The tightest of the four name limits, at 50 characters against 255 for the others.
    /// </summary>
    [StringLength(50)]
    public string? FullSectionName3 { get; set; }

    [StringLength(255)]
    public string? FullSectionName4 { get; set; }
}
