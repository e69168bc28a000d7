/*
 * Holds one rule row as a flat set of auto-properties: a short key, four text fields of up to 255
 * characters, 50-character profile and bolt strings, and many nullable numbers and integer
 * switches. No method reads or writes them, so there is no shared state or call order. The
 * attributes are the only constraints, and a null in any nullable field means the value was
 * absent.
 */
using System;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
	/// <summary>
	/// Auto-generated from Database table RULE_DbPurlinSpliceTee
	/// </summary>
	public class RULE_DbPurlinSpliceTee
	{
		
	/// <summary>
	/// Int16 is the same type as short. With DatabaseGeneratedOption.None, code picks every key
	/// within -32768 through 32767, and duplicates clash.
	/// </summary>
	[Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public Int16 KEY { get; set; }

    /// <summary>
    /// StringLength(255) fails validation for longer text but lets null through, so Comment and the
    /// three fields after it are optional.
    /// </summary>
    [StringLength(255)]
    public string Comment { get; set; }

    [StringLength(255)]
    public string Section { get; set; }

    [StringLength(255)]
    public string Purlin1 { get; set; }

    [StringLength(255)]
    public string Purlin2 { get; set; }

    [StringLength(50)]
    public string CleatProfile { get; set; }

    [StringLength(50)]
    public string S_Type { get; set; }

    public double? CleatOffsetHor { get; set; }

    public int? CleatType { get; set; }

    public double? EdgeDist2 { get; set; }

    public double? Height { get; set; }

    public double? ChamferWidth { get; set; }

    public double? ChamferHeight { get; set; }

    public double? GapBeam { get; set; }

    /// <summary>
    /// onGaugeLine is an int?, so null and 0 are distinct states. No code here restricts which
    /// integers are accepted.
    /// </summary>
    public int? onGaugeLine { get; set; }

    public int? HorizLayout { get; set; }

    public double? HorizEdgeDistance { get; set; }

    public double? HorizontalDistance { get; set; }

    public int? Staggering { get; set; }

    public double? StaggerDifferentDist { get; set; }

    public int? VertLayout { get; set; }

    public double? VertEdgeDist { get; set; }

    public double? VertStartDistGr1 { get; set; }

    public int? NumBolts { get; set; }

    public double? VertIntermDist { get; set; }

    public double? BoltDiameter1 { get; set; }

    [StringLength(50)]
    public string PurlinBoltType { get; set; }

    [StringLength(50)]
    public string PurlinBoltGrade { get; set; }

    [StringLength(50)]
    public string BoltsAssembly { get; set; }

    public double? BoltDiameter2 { get; set; }

    [StringLength(50)]
    public string BoltsStandard { get; set; }

    /// <summary>
    /// boltgrade is its own column, independent of PurlinBoltGrade and StayPltBoltGrade, so each
    /// must be set separately.
    /// </summary>
    [StringLength(50)]
    public string boltgrade { get; set; }

    [StringLength(50)]
    public string BoltAssm { get; set; }

    public double? StayPltBoltDia { get; set; }

    [StringLength(50)]
    public string StayPltBoltType { get; set; }

    [StringLength(50)]
    public string StayPltBoltGrade { get; set; }

    [StringLength(50)]
    public string BoltsSet { get; set; }

    public int? CreateSleeve { get; set; }

    [StringLength(50)]
    public string ProfileClass { get; set; }

    [StringLength(50)]
    public string ProfileType1 { get; set; }

    /// <summary>
    /// With no Column attribute, the non-ASCII name Länge is matched as written, so source and
    /// schema must agree on the umlaut.
    /// </summary>
    public double? Länge { get; set; }

    /// <summary>
    /// The Column attribute maps this property to Displacement4-1, a name with a hyphen that no C#
    /// identifier can carry. Changing the attribute string breaks that link.
    /// </summary>
    [Column("Displacement4-1")]
    public double? Displacement4_1 { get; set; }

    public int? NumberOfBoltsPerSide { get; set; }

    public double? EdgeDist3 { get; set; }

    public double? InterDist { get; set; }

    public int? CreateStay { get; set; }

    [StringLength(50)]
    public string ProfSectionClass { get; set; }

    [StringLength(50)]
    public string StayProfile { get; set; }

    public int? LongLegSide { get; set; }

    public int? ProfMirror { get; set; }

    public int? StayPosition { get; set; }

    public double? StayPltLen { get; set; }

    public double? Angle { get; set; }

    public double? B_EdgeDistance { get; set; }

    public double? EdgeDistance { get; set; }

    public int? BoltLayout { get; set; }

    public double? BackDistance { get; set; }

    public double? StayPltThk { get; set; }

    public double? Height1 { get; set; }

    public int? WidthLayout { get; set; }

    public double? StayPltVerOffset { get; set; }

    public double? StayPltWid { get; set; }

    public double? StayPltBoltEdgeDistX { get; set; }

    public double? StayPltBoltEdgeDistY { get; set; }

    public int? CornerFinishT { get; set; }

    public double? CornerFinishSizeT { get; set; }

    /// <summary>
    /// The Hole* switches each sit beside a tolerance double with a different naming pattern. Only
    /// the exact property names connect a pair.
    /// </summary>
    public int? HoleInPurlin { get; set; }

    public double? holetolerance { get; set; }

    public int? HoleInCleat { get; set; }

    public double? ToleranceValue { get; set; }

    public int? HoleInSleeve { get; set; }

    public double? HoleTol { get; set; }

    public int? HoleInStay { get; set; }

    public double? StayPltBoltHoleTol { get; set; }

    public int? SlotDirection { get; set; }

    public int? alignment { get; set; }

    public double? SlotOffset { get; set; }

    public double? SlotLen { get; set; }

    /// <summary>
    /// WeldSize1 pairs by position with WeldType0 and WeldSize2 with WeldType1, because sizes count
    /// from 1 and types from 0.
    /// </summary>
    public double? WeldSize1 { get; set; }

    public int? WeldType0 { get; set; }

    public double? WeldSize2 { get; set; }

    public int? WeldType1 { get; set; }

    public int? Side { get; set; }

    public int? ProfRotateBy { get; set; }

    public int? Centered { get; set; }

    public int? StayNumBolts { get; set; }

    public double? StayBoltsInterm { get; set; }
}
}
