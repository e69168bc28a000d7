/*
 * Describes one row of a second gusset rule table with the same columns, types and length limits
 * as RULE_SingleGusset, except that it has no PltProjLeft property. As in that class, the caller
 * assigns the key and every other numeric value is nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
  public class RULE_SingleGusset1
  {
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    [StringLength(50)]
    public string Comment { get; set; }

    [StringLength(128)]
    public string Section { get; set; }

    [Column("Tie-Beam")]
    [StringLength(128)]
    public string Tie_Beam { get; set; }

    /// <summary>
    /// Column names with spaces and parentheses are mapped explicitly. Without the attribute, the
    /// mapping would look for columns named like the properties, such as M__kNm_.
    /// </summary>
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

    /// <summary>
    /// PltProj follows PltProjBottom directly here, since this class has no left projection
    /// property.
    /// </summary>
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
