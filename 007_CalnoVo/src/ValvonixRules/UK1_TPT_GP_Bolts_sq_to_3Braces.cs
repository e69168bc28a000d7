/*
 * Describes one row of a gusset plate rules table for three braces as a mapped record with no
 * logic. It adds brace3 and a third end plate to the two-brace layout. It also keeps only one
 * chamedgedist column where that class has two. Every column except Key is nullable, and string
 * columns are capped at 255 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class UK1_TPT_GP_Bolts_sq_to_3Braces
{
    /// <summary>
    /// The key is never generated by the database. Each row needs a unique short set by the caller
    /// before saving.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    [StringLength(255)]
    public string brace1 { get; set; }

    [StringLength(255)]
    public string brace2 { get; set; }

    [StringLength(255)]
    public string brace3 { get; set; }

    [StringLength(255)]
    public string Comment { get; set; }

    [StringLength(255)]
    public string Placement { get; set; }

    public float? epchamsize { get; set; }

    public short? rvrselseq { get; set; }

    public float? gpthk { get; set; }

    public float? gpwidth { get; set; }

    public float? EdgeDistance { get; set; }

    public float? enddistance { get; set; }

    /// <summary>
    /// This class has one chamedgedist column, where the one- and two-brace classes have
    /// chamedgedist1 and chamedgedist2. Code shared across the three classes cannot read the same
    /// property name here.
    /// </summary>
    public float? chamedgedist { get; set; }

    public float? tpthk { get; set; }

    public float? EndplateThickness { get; set; }

    /// <summary>
    /// Each end plate has a width, length and bd2ep column numbered 1 to 3, in step with brace1 to
    /// brace3. Supporting another brace would therefore mean adding all three columns.
    /// </summary>
    public float? ep1width { get; set; }

    public float? ep1length { get; set; }

    public float? bd2ep1 { get; set; }

    public float? ep2width { get; set; }

    public float? ep2length { get; set; }

    public float? bd2ep2 { get; set; }

    public float? ep3width { get; set; }

    public float? ep3length { get; set; }

    public float? bd2ep3 { get; set; }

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
