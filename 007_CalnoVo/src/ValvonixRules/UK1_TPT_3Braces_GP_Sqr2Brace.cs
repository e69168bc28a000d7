/*
 * Holds one stored row of rule values, keyed by a caller-assigned short. It has three brace name
 * strings, column sets numbered 1, 2 and 3, and three hole layout blocks suffixed _SO1 to _SO3.
 * Every column except Key is nullable, and the attributes only declare the key and string length
 * limits.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;


public class UK1_TPT_3Braces_GP_Sqr2Brace
{
    /// <summary>
    /// The database does not generate Key, so the caller supplies a unique short, at most 32767,
    /// before saving.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    /// <summary>
    /// Null passes StringLength validation, and a string over 255 characters fails it.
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
    /// A nullable float stores null for a missing value. Its roughly seven significant digits mean
    /// 1234.5678 is held as about 1234.568.
    /// </summary>
    public float? epchamsize { get; set; }

    public float? tpthk { get; set; }

    public float? TabPlateOffset { get; set; }

    public float? gpthk { get; set; }

    public float? gpwidth { get; set; }

    public float? EdgeDistance { get; set; }

    public float? EndDist { get; set; }

    public float? ChEdgeDist { get; set; }

    [StringLength(50)]
    public string? EndPl1shape { get; set; }

    /// <summary>
    /// The columns numbered 1 repeat with 2 and 3 below, so keep the three sets matching.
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
    /// inverted is a nullable short, so any value from -32768 to 32767, or null, can be stored.
    /// </summary>
    public short? inverted { get; set; }

    public float? holetolerance { get; set; }

    /// <summary>
    /// Each _SO block pairs two short counts, numacross and numalong, with four float spacings. The
    /// _SO2 and _SO3 blocks repeat the same six columns.
    /// </summary>
    public short? numacross_SO1 { get; set; }

    public float? cenacross_SO1 { get; set; }

    public float? Edgedistacross_SO1 { get; set; }

    public short? numalong_SO1 { get; set; }

    public float? cenalong_SO1 { get; set; }

    public float? enddistalong_SO1 { get; set; }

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

    /// <summary>
    /// Gpwsize is capitalised unlike epwsize and tpwsize, and its column name follows that spelling
    /// by default.
    /// </summary>
    public float? Gpwsize { get; set; }

    public float? epwsize { get; set; }

    public float? tpwsize { get; set; }

}
