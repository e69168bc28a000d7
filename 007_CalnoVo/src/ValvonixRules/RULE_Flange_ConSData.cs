using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

/// <summary>
/// Rule row with round bar, washer and nut data, looked up by section.
/// </summary>
public class RULE_Flange_ConSData
{
    /// <summary>
    /// Despite its name this string is not the primary key; Section is the key column.
    /// </summary>
    [StringLength(50)]
    public string Key { get; set; }

    /// <summary>
    /// Section is the primary key, so each section can appear only once in this table.
    /// </summary>
    [Key]
    public string Section { get; set; }

    /// <summary>
    /// Diameter of round bar
    /// </summary>
    public double? Round { get; set; }

    [StringLength(50)]
    public string Washer { get; set; }

    [StringLength(50)]
    public string AttributWasher { get; set; }

    [StringLength(50)]
    public string Nut { get; set; }

    [StringLength(50)]
    public string AttributNut { get; set; }

    /// <summary>
    /// Thickness of washer
    /// </summary>
    public double? Thick_washer { get; set; }

    /// <summary>
    /// Thickness of Nut
    /// </summary>
    public double? Thick_Nut { get; set; }

    /// <summary>
    /// Round bar weld material
    /// </summary>
    [Column("Round Bar Name")]
    [StringLength(50)]
    public string Round_Bar_Name { get; set; }

    [StringLength(15)]
    public string OwnerText { get; set; }
}
