/*
 * Describes one row of a gusset rule table as a property bag. Each property maps to a column, and
 * annotations mark the caller-assigned key, the text length caps and the columns whose names hold
 * characters a C# identifier cannot. Numbers are single-precision float or short, and all of them
 * are nullable except the key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
  public class RULE_SingleGusset
  {
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    [StringLength(50)]
    public string Comment { get; set; }

    [StringLength(128)]
    public string Section { get; set; }

    /// <summary>
    /// The column name holds a hyphen, so Column maps Tie_Beam onto it. The next three properties
    /// are mapped the same way because their column names contain spaces and parentheses.
    /// </summary>
    [Column("Tie-Beam")]
    [StringLength(128)]
    public string Tie_Beam { get; set; }

    [Column("M (kNm)")]
    public float? M__kNm_ { get; set; }

    [Column("N (kN)")]
    public float? N__kN_ { get; set; }

    [Column("Q (kN)")]
    public float? Q__kN_ { get; set; }

    public float? PlateThickness { get; set; }

    public float? DiagonalColumn { get; set; }

    public float? Gap { get; set; }

    public short? Chamfer { get; set; }

    public float? BoltDiameter { get; set; }

    /// <summary>
    /// These three codes are limited to 15 characters, far below the 128 allowed for Section.
    /// </summary>
    [StringLength(15)]
    public string DIN { get; set; }

    [StringLength(15)]
    public string grade { get; set; }

    [StringLength(15)]
    public string Set { get; set; }

    public short? NmOfRows { get; set; }

    public short? NmOfColumns { get; set; }

    public float? BoltBeginDistance { get; set; }

    public float? InnerBoltDistance { get; set; }

    public float? EndDistance { get; set; }

    public float? BoltEndDistance { get; set; }

    public float? IntermedDistance { get; set; }

    public float? PltProjTop { get; set; }

    public float? PltProjBottom { get; set; }

    public float? PltProjLeft { get; set; }

    public float? PltProj { get; set; }

    public float? WeldThickness1 { get; set; }

    public short? SiteOrShop { get; set; }

    public float? WeldThickness2 { get; set; }

    public short? BoltSiteShopMain { get; set; }

    public float? Length1 { get; set; }

    [StringLength(50)]
    public string OwnerText { get; set; }
  }
}
