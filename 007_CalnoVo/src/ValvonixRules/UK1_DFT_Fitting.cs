/*
 * Maps fitting settings rows through DataAnnotations. Nullable floats read as null when unset, and
 * Trim_To_Face always needs a value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class UK1_DFT_Fitting
{
    [StringLength(50)]
    public string KEY { get; set; }
    /// <summary>
    /// Country_Standard, not KEY, is the identity, so there is one row per standard value and KEY
    /// is plain capped text.
    /// </summary>
    [Key]
    [Column("Country/Standard")]
    [StringLength(50)]
    public string Country_Standard { get; set; }
    public float? Clearance { get; set; }
    [Column("Chamfer Size At Root")]
    public float? Chamfer_Size_At_Root { get; set; }
    [Column("Trim To Face")]
    public bool Trim_To_Face { get; set; }
    [Column("Weld Size")]
    public float? Weld_Size { get; set; }
    [Column("Weld Location")]
    [StringLength(255)]
    public string Weld_Location { get; set; }
}
