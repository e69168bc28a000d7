/*
 * Holds one stored row of rule values, keyed by a short that the caller assigns. The row has three
 * brace name strings, plus columns that repeat in sets numbered 1, 2 and 3, and a separate set of
 * columns ending in _AC. The class has no behaviour. Its attributes only declare the primary key
 * and the maximum string lengths, which validation and database mapping read.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;


public class UK1_TPT_3Braces_AC_Kidney
{
    /// <summary>
    /// The database does not generate Key, so each new row needs a distinct value before it is
    /// saved. An unset Key stays 0, and a second row left at 0 collides with the first as a
    /// duplicate primary key. As a short, the highest value it can hold is 32767.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    /// <summary>
    /// A null brace name passes StringLength validation, and only strings longer than 255
    /// characters fail. The same limit can size the column.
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
    /// Every float here is nullable, so a missing rule value stays null rather than 0. A float
    /// keeps about seven significant digits, so 1234.5678 is held as roughly 1234.568.
    /// </summary>
    public float? epchamsize { get; set; }

    public float? tpthk { get; set; }

    public float? tpchamWid { get; set; }

    public float? tpchamLeng { get; set; }

    public float? TabPlateOffset { get; set; }

    [StringLength(50)]
    public string? CleatSize { get; set; }

    [StringLength(50)]
    public string? Orientation { get; set; }

    public float? EdgeDistance { get; set; }

    public float? ChamWidth { get; set; }

    public float? ChamLength { get; set; }

    [StringLength(50)]
    public string? EndPl1shape { get; set; }

    /// <summary>
    /// The columns numbered 1 here repeat with 2 and 3 below. Keep the three sets in step when
    /// adding or renaming a column.
    /// </summary>
    public float? ep1thk { get; set; }

    public float? ep1width { get; set; }

    public float? ep1length { get; set; }

    public float? tp1width { get; set; }

    public float? bd2ep1 { get; set; }

    [StringLength(50)]
    public string? EndPl2shape { get; set; }

    public float? ep2thk { get; set; }

    public float? ep2width { get; set; }

    public float? ep2length { get; set; }

    public float? tp2width { get; set; }

    public float? bd2ep2 { get; set; }

    [StringLength(50)]
    public string? EndPl3shape { get; set; }

    public float? ep3thk { get; set; }

    public float? ep3width { get; set; }

    public float? ep3length { get; set; }

    public float? tp3width { get; set; }

    public float? bd2ep3 { get; set; }

    public float? BoltDiameter { get; set; }

    [StringLength(50)]
    public string? bolttype { get; set; }

    [StringLength(50)]
    public string? boltgrade { get; set; }

    /// <summary>
    /// inverted is a nullable short, not a bool, so it can store null or any value from -32768 to
    /// 32767.
    /// </summary>
    public short? inverted { get; set; }

    public float? holetolerance { get; set; }

    public float? cenalong { get; set; }

    public float? enddistalong { get; set; }

    /// <summary>
    /// The slot position strings are limited to 16 characters, tighter than the 50 used elsewhere,
    /// so a longer value fails validation.
    /// </summary>
    [StringLength(16)]
    public string? SlotPosBrace1 { get; set; }

    [StringLength(16)]
    public string? SlotPosBrace2 { get; set; }

    [StringLength(16)]
    public string? SlotPosBrace3 { get; set; }

    public float? acwsize { get; set; }

    public float? epwsize { get; set; }

    public float? tpwsize { get; set; }

    /// <summary>
    /// The _AC columns have their own diameter, type, grade, inverted flag and tolerance. They are
    /// stored apart from the unsuffixed ones above, so setting one set does not fill the other.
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
    /// The counts NoHor_AC and NoVer_AC are shorts capped at 32767, while the distances beside them
    /// are floats.
    /// </summary>
    public short? NoHor_AC { get; set; }

    public float? EndDist_AC { get; set; }

    public short? NoVer_AC { get; set; }

    public float? BackMark_AC { get; set; }

    public float? Centers_AC { get; set; }

}
