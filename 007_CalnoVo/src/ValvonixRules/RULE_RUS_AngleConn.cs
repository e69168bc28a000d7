/*
 * Holds one record of connection rule settings as a plain data entity with no behaviour. The
 * settings cover member and type names, clearances, angle and weld settings, top and bottom detail
 * sizes, bolt data, paired main and secondary values for inversion, site or shop, slots and
 * gauges, and up to four vertical bolt groups. Data annotations carry the storage rules, and
 * callers read and write the properties directly. Every property except Key is nullable, so an
 * unset value reads as null rather than zero.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CalnoVo.ValvonixRules;

public class RULE_RUS_AngleConn
{

	/// <summary>
	/// DatabaseGeneratedOption.None means the database assigns no value, so each new record needs
	/// its Key set before it is saved. A repeated value clashes with an existing row's primary key.
	/// </summary>
	[Key]
	[DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

	/// <summary>
	/// StringLength(255) caps every string in this class, both for validation and for the column
	/// size when the schema is built from these attributes. A longer value fails validation.
	/// </summary>
	[StringLength(255)]
    public string? MainMember { get; set; }

	[StringLength(255)]
    public string? SecondaryMember { get; set; }

	[StringLength(255)]
    public string? Type { get; set; }

	[StringLength(255)]
    public string? setout { get; set; }

    public float? ClearanceMain { get; set; }

    public float? ClearanceSec { get; set; }

    public short? AutoNotch { get; set; }

	[StringLength(255)]
    public string? AngleSize { get; set; }

	[StringLength(255)]
    public string? LongLegSide { get; set; }

    public float? AngleLength { get; set; }

	[StringLength(255)]
    public string? Welds { get; set; }

    public short? WeldType { get; set; }

    public float? WeldSize { get; set; }

	[StringLength(255)]
    public string? Place { get; set; }

    public float? SecMemCutBack { get; set; }

	[StringLength(255)]
    public string? TopDetailType { get; set; }

	[StringLength(255)]
    public string? BottomDetailType { get; set; }

    public float? TopDetailDepth { get; set; }

    public float? TopDetailLength { get; set; }

	[StringLength(255)]
    public string? TopDetailSide { get; set; }

    public float? BottomDetailDepth { get; set; }

    public float? BottomDetailLength { get; set; }

	[StringLength(255)]
    public string? BottomDetailSide { get; set; }

    public float? BoltDia { get; set; }

	[StringLength(255)]
    public string? bolttype { get; set; }

	[StringLength(255)]
    public string? boltgrade { get; set; }

    public float? holetolerance { get; set; }

    /// <summary>
    /// The inversion and count settings are nullable shorts, not bools, so a consumer must handle
    /// null as well as the stored numbers.
    /// </summary>
    public short? InvertedMain { get; set; }

	[StringLength(255)]
    public string? SiteShopMain { get; set; }

    public float? GripLenIncMain { get; set; }

    public short? InvertedSec { get; set; }

	[StringLength(255)]
    public string? SiteShopSec { get; set; }

    public float? GripLengthIncSec { get; set; }

	[StringLength(255)]
    public string? SlottedPartsMain { get; set; }

	[StringLength(255)]
    public string? SlotDireMain { get; set; }

    public float? SlotOffsetMain { get; set; }

	[StringLength(255)]
    public string? SlottedPartsSec { get; set; }

	[StringLength(255)]
    public string? SlotDirecSec { get; set; }

    public float? SlotOffsetSec { get; set; }

    public float? NotchLength { get; set; }

    public short? NoperCleatmain { get; set; }

    public float? CenterMain { get; set; }

    public float? BackMarkMain { get; set; }

    public short? NoperCleatSec { get; set; }

    public float? CenterSec { get; set; }

    public float? BackMarkSec { get; set; }

    /// <summary>
    /// The four vertical bolt groups share one layout: a bolt count for each group, CentersVerG1
    /// for group 1 and DistanceGroup2 to DistanceGroup4 for the later groups. Each value can be
    /// null independently.
    /// </summary>
    public short? NoBoltsVerG1 { get; set; }

    public float? CentersVerG1 { get; set; }

    public short? NoBoltsVerG2 { get; set; }

    public float? DistanceGroup2 { get; set; }

    public short? NoBoltsVerG3 { get; set; }

    public float? DistanceGroup3 { get; set; }

    public short? NoBoltsVerG4 { get; set; }

    public float? DistanceGroup4 { get; set; }
}
