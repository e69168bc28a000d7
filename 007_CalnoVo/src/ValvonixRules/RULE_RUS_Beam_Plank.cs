/*
 * Holds one record of beam-related rule values identified by an int Key. Strings are capped at 50
 * characters, and every numeric value is a nullable double, so a missing dimension reads as null
 * rather than zero.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CalnoVo.ValvonixRules;

public class RULE_RUS_Beam_Plank
{

	/// <summary>
	/// With DatabaseGeneratedOption.None the database generates no value, so each new record needs
	/// a unique Key before it is saved.
	/// </summary>
	[Key]
	[DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

	[StringLength(50)]
    public string? Name { get; set; }

	[StringLength(50)]
    public string? Beam { get; set; }

    public double? Q { get; set; }

    public double? TopProjection { get; set; }

    public double? BottomProjection { get; set; }

    public double? StiffenerWidth { get; set; }

    public double? t_base_stiffener { get; set; }

    public double? ErectionTolerance { get; set; }

    public double? FlangeWeldSize { get; set; }

    public double? WebWeldSize { get; set; }

    public double? BasePlateWidth { get; set; }

    public double? BasePlateHeight { get; set; }

    public double? t_BasePlate { get; set; }

    public double? BasePlateWeldSize { get; set; }

	[StringLength(50)]
    public string? BoltsStandard { get; set; }

    public double? Diameter { get; set; }

	[StringLength(50)]
    public string? Material { get; set; }

	[StringLength(50)]
    public string? BoltsSet { get; set; }

    public double? DistanceХ { get; set; }

    public double? TopRowIndent { get; set; }

    public double? BottomRowIndent { get; set; }
}
