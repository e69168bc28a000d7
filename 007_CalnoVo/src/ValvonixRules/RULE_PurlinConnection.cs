/*
 * Describes one rafter-to-purlin connection rule row as a data-only class. It holds profile names,
 * plate sizes, bolt type, bolt counts and bolt spacing, an optional third plate with its own
 * bolts, and weld values. The key is a short the caller supplies, and every other column is
 * nullable.
 */
namespace CalnoVo.ValvonixRules;

public class RULE_PurlinConnection
{
    [System.ComponentModel.DataAnnotations.Key]
    [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
    public short Key { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Comment { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(128)]
    public string? RafterProfile { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(128)]
    public string? PurlinProfile { get; set; }
    public double? FirstPlateHeight { get; set; }
    public double? SecondPlateL { get; set; }
    public double? ADim { get; set; }
    public double? BDim { get; set; }
    public double? CDim { get; set; }
    public double? FirstPlateThickness { get; set; }
    /// <summary>
    /// DoubleWebPlate, CreatePlate3 and SwitchSide are nullable integers used as settings rather
    /// than booleans.
    /// </summary>
    public int? DoubleWebPlate { get; set; }
    public double? SecondPlateThick { get; set; }
    public double? BoltDiameter { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? BoltType { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? BoltGrade { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? BoltAssembly { get; set; }
    /// <summary>
    /// The bolt counts are integers and the spacings are doubles. A layout with 2 horizontal and 3
    /// vertical bolts therefore stores whole counts next to fractional distances.
    /// </summary>
    public int? BoltsHoriz { get; set; }
    public int? BoltsVert { get; set; }
    public double? DistHorizBolts { get; set; }
    public double? DistVertBolts { get; set; }
    public double? DistCenterToFirstBolt { get; set; }
    public double? DistBoltToEdgePlate { get; set; }
    public int? CreatePlate3 { get; set; }
    public double? Plate3Width { get; set; }
    public double? Plate3Thickness { get; set; }
    /// <summary>
    /// The third-plate bolt values live in their own columns. NumberOfHorBolts is separate from
    /// BoltsHoriz, so each must be set on its own.
    /// </summary>
    public int? NumberOfHorBolts { get; set; }
    public double? BoltsVertDistPlate3 { get; set; }
    public double? BoltsHorDistPlate3 { get; set; }
    public double? BoltsDiameterPlate3 { get; set; }
    public int? SwitchSide { get; set; }
    public double? GapPurlins { get; set; }
    public double? WeldThick1 { get; set; }
    /// <summary>
    /// Each weld location is an integer held next to a double thickness, and this class does
    /// nothing to tie the two together.
    /// </summary>
    public int? WeldLocationPlates { get; set; }
    public double? WeldThick2 { get; set; }
    public int? WeldLocationAtRafter { get; set; }
}
