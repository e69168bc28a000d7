/*
 * Holds one stored row of rule values, keyed by a caller-assigned short. It has three brace name
 * strings and column sets numbered 1, 2 and 3. It also has three hole layout blocks suffixed _SO1
 * to _SO3 and a separate _AC column set. The attributes declare the primary key and string length
 * limits, and nothing here computes values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;


public class UK1_TPT_3Braces_AC_Sqr2Brace
{
    /// <summary>
    /// The database does not generate Key, so the caller must set a unique value before saving. A
    /// Key left at its default 0 clashes with any other row also left at 0. A short cannot exceed
    /// 32767.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    /// <summary>
    /// Null passes StringLength validation here, and only a string longer than 255 characters
    /// fails.
    /// </summary>
    [StringLength(255)]
    public string? brace1 { get; set; }

    [StringLength(255)]
    public string? brace2 { get; set; }

    [StringLength(255)]
    public string? brace3 { get; set; }

    [StringLength(50)]
    public string? Comment { get; set; }

    [StringLength(50)]
    public string? Placement { get; set; }

    /// <summary>
    /// The float columns are nullable, so null means no value was given, which differs from 0. A
    /// float keeps about seven significant digits.
    /// </summary>
    public float? epchamsize { get; set; }

    public float? tpthk { get; set; }

    public float? TabPlateOffset { get; set; }

    [StringLength(50)]
    public string? CleatSize { get; set; }

    [StringLength(50)]
    public string? Orientation { get; set; }

    public float? EdgeDistance { get; set; }

    public float? EndDist { get; set; }

    public float? ChEdgeDist { get; set; }

    [StringLength(50)]
    public string? EndPl1shape { get; set; }

    /// <summary>
    /// The columns numbered 1 repeat as 2 and 3 below. Changing one set usually means changing the
    /// other two the same way.
    /// </summary>
    public float? ep1thk { get; set; }

    public float? ep1width { get; set; }

    public float? ep1length { get; set; }

    public float? bd2ep1 { get; set; }

    [StringLength(50)]
    public string? EndPl2shape { get; set; }

    public float? ep2thk { get; set; }

    public float? ep2width { get; set; }

    public float? ep2length { get; set; }

    public float? bd2ep2 { get; set; }

    [StringLength(50)]
    public string? EndPl3shape { get; set; }

    public float? ep3thk { get; set; }

    public float? ep3width { get; set; }

    public float? ep3length { get; set; }

    public float? bd2ep3 { get; set; }

    public float? BoltDiameter { get; set; }

    [StringLength(50)]
    public string? bolttype { get; set; }

    [StringLength(50)]
    public string? boltgrade { get; set; }

    /// <summary>
    /// inverted is a nullable short rather than a bool, so it can hold values other than 0 and 1.
    /// </summary>
    public short? inverted { get; set; }

    public float? holetolerance { get; set; }

    /// <summary>
    /// Each _SO block holds two short counts, numacross and numalong, beside four float spacings.
    /// The _SO2 and _SO3 blocks repeat the same six columns.
    /// </summary>
    public short? numacross_SO1 { get; set; }

    public float? cenacross_SO1 { get; set; }

    public float? Edgedistacross_SO1 { get; set; }

    public short? numalong_SO1 { get; set; }

    public float? cenalong_SO1 { get; set; }

    public float? enddistalong_SO1 { get; set; }

    /// <summary>
    /// GetOtherBSOVal is the only non-key property that cannot be null. It starts false on a new
    /// object, so a row saved without setting it stores false.
    /// </summary>
    public bool GetOtherBSOVal { get; set; }

    public short? numacross_SO2 { get; set; }

    public float? cenacross_SO2 { get; set; }

    public float? Edgedistacross_SO2 { get; set; }

    public short? numalong_SO2 { get; set; }

    public float? cenalong_SO2 { get; set; }

    public float? enddistalong_SO2 { get; set; }

    public short? numacross_SO3 { get; set; }

    public float? cenacross_SO3 { get; set; }

    public float? Edgedistacross_SO3 { get; set; }

    public short? numalong_SO3 { get; set; }

    public float? cenalong_SO3 { get; set; }

    public float? enddistalong_SO3 { get; set; }

    public float? acwsize { get; set; }

    public float? epwsize { get; set; }

    public float? tpwsize { get; set; }

    /// <summary>
    /// The _AC columns are stored apart from the unsuffixed bolt columns, even where their names
    /// match.
    /// </summary>
    public float? BoltDiameter_AC { get; set; }

    [StringLength(50)]
    public string? bolttype_AC { get; set; }

    [StringLength(50)]
    public string? boltgrade_AC { get; set; }

    public short? inverted_AC { get; set; }

    public float? holetolerance_AC { get; set; }

    [StringLength(50)]
    public string? SiteOrShop_AC { get; set; }

    /// <summary>
    /// The counts NoHor_AC and NoVer_AC are shorts with a ceiling of 32767, while EndDist_AC,
    /// BackMark_AC and Centers_AC are floats.
    /// </summary>
    public short? NoHor_AC { get; set; }

    public float? EndDist_AC { get; set; }

    public short? NoVer_AC { get; set; }

    public float? BackMark_AC { get; set; }

    public float? Centers_AC { get; set; }

}
