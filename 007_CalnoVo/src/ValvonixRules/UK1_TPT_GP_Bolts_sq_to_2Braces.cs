/*
 * Describes one row of a gusset plate rules table for two braces as a mapped record with no logic.
 * It carries brace1 and brace2 names and a width, length and bd2ep column for each of the two end
 * plates. It also holds the shared gusset, bolt and weld size values. Every column except Key is
 * nullable, so callers must handle null for any value the row leaves blank.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class UK1_TPT_GP_Bolts_sq_to_2Braces
{
    /// <summary>
    /// Keys are assigned by the caller, not generated by the database, so a repeated short value
    /// collides on insert.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    [StringLength(255)]
    public string brace1 { get; set; }

    [StringLength(255)]
    public string brace2 { get; set; }

    [StringLength(255)]
    public string Comment { get; set; }

    [StringLength(255)]
    public string Placement { get; set; }

    public float? epchamsize { get; set; }

    /// <summary>
    /// rvrselseq also exists in the three-brace class but not in the one-brace class, which has
    /// orientation and swapenddist instead.
    /// </summary>
    public short? rvrselseq { get; set; }

    public float? gpthk { get; set; }

    public float? gpwidth { get; set; }

    public float? EdgeDistance { get; set; }

    public float? enddistance { get; set; }

    /// <summary>
    /// chamedgedist1 and chamedgedist2 are kept here and in the one-brace class. The three-brace
    /// class has a single chamedgedist instead.
    /// </summary>
    public float? chamedgedist1 { get; set; }

    public float? chamedgedist2 { get; set; }

    public float? tpthk { get; set; }

    public float? EndplateThickness { get; set; }

    public float? ep1width { get; set; }

    public float? ep1length { get; set; }

    public float? bd2ep1 { get; set; }

    public float? ep2width { get; set; }

    public float? ep2length { get; set; }

    public float? bd2ep2 { get; set; }

    public float? BoltDiameter { get; set; }

    [StringLength(255)]
    public string bolttype { get; set; }

    [StringLength(255)]
    public string boltgrade { get; set; }

    public short? inverted { get; set; }

    public float? holetolerance { get; set; }

    public short? noacross { get; set; }

    public float? cenacross { get; set; }

    public float? edgedistacross { get; set; }

    public short? noalong { get; set; }

    public float? cenalong { get; set; }

    public float? enddistalong { get; set; }

    public float? Gpwsize { get; set; }

    public float? epwsize { get; set; }

    public float? tpwsize { get; set; }
}
