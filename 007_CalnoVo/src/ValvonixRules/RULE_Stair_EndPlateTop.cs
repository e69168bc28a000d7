/*
 * Maps a rule table row that shares the Section, Tie-Beam and gap trim columns with the angle rule
 * entity. It adds coping, end plate, bolt spacing and bolt specification values, and every column
 * except the key is nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_Stair_EndPlateTop
{
    /// <summary>
    /// The caller must assign the key because the database does not generate it.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    /// <summary>
    /// Text columns here are capped at 50 characters, while the matching columns of the angle rule
    /// entity allow 64. A value that fits there can fail length validation here.
    /// </summary>
    [StringLength(50)]
    public string? Comment { get; set; }

    [StringLength(128)]
    public string? Section { get; set; }

    [StringLength(128)]
    [Column("Tie-Beam")]
    public string? Tie_Beam { get; set; }

    public double? GapHorizontalTrim { get; set; }

    public double? GapVerticalTrim { get; set; }

    public double? TopCoping { get; set; }

    public double? BottomCoping { get; set; }

    public double? RadiusCoping { get; set; }

    public int? CreateEndplate { get; set; }

    public double? EndplateThickness { get; set; }

    public double? EndplateWidth { get; set; }

    public double? EndplateLength { get; set; }

    public double? EndplateDistFromTopOfBeam { get; set; }

    public double? EndplateWeldSize { get; set; }

    public double? DistBetweenColumns { get; set; }

    public int? SymPlate { get; set; }

    public double? DistToBolt { get; set; }

    public double? HorizontalDistance { get; set; }

    public double? VerticalDistanceFromEdgeOfPlate { get; set; }

    public double? VerticalDistance { get; set; }

    public int? BoltsNumberOfRows { get; set; }

    public double? BoltsDiameter { get; set; }

    [StringLength(50)]
    public string? BoltsStandard { get; set; }

    [StringLength(50)]
    public string? BoltsMaterial { get; set; }

    [StringLength(50)]
    public string? BoltsSet { get; set; }
}
