/*
 * Holds one record of support settings whose identity is the combination of MainMember,
 * SecondaryMember, Type and inverted rather than a single field. Strings are limited to 50
 * characters, except Type at 32, and the numeric values are nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CalnoVo.ValvonixRules;

public class RULE_RUS_AngleSupp
{
    /// <summary>
    /// This Key has no [Key] attribute, so it is an ordinary nullable column and takes no part in
    /// the record's identity.
    /// </summary>
    public short? Key { get; set; }

	/// <summary>
	/// Column Order 0 to 3 fixes the position of each key part, so a lookup by key supplies values
	/// in that order.
	/// </summary>
	[Key, Column(Order = 0)]
	[StringLength(50)]
    public string? MainMember { get; set; }

	[Key, Column(Order = 1)]
	[StringLength(50)]
    public string? SecondaryMember { get; set; }

	[Key, Column(Order = 2)]
	[StringLength(32)]
    public string? Type { get; set; }

	[StringLength(50)]
    public string? CleatSize { get; set; }

    public float? CleatLength { get; set; }

	[StringLength(50)]
    public string? LongLegSide { get; set; }

    public float? CleatOffsetHor { get; set; }

    public float? CleatOffsetVer { get; set; }

    public float? Diameter { get; set; }

	[StringLength(50)]
    public string? DIN { get; set; }

	[StringLength(50)]
    public string? Material { get; set; }

	/// <summary>
	/// The bool inverted ends the composite key that starts with MainMember, SecondaryMember and
	/// Type.
	/// </summary>
	[Key, Column(Order = 3)]
    public bool inverted { get; set; }

	[StringLength(50)]
    public string? SiteOrShopBolts { get; set; }

    public short? NoInXDir { get; set; }

    public float? CenInXDir { get; set; }

    public float? GaugeLine { get; set; }

    public short? NoInYDir { get; set; }

    public float? CenInYDir { get; set; }

    public float? WeldSize { get; set; }

    public short? WeldType { get; set; }

	[StringLength(50)]
    public string? SiteOrShopWelds { get; set; }
}
