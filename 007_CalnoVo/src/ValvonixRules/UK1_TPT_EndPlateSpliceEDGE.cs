/*
 * Holds one row of an end-plate splice rule table as a plain data class with no methods. It
 * follows the same conventions as the other rule rows: a caller-supplied short key, strings capped
 * at 255 characters, and nullable values. It differs in one mapped column name and in several
 * lower-case property names.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class UK1_TPT_EndPlateSpliceEDGE
{
    /// <summary>
    /// The key property here is Key rather than KEY. Code that handles these rule classes
    /// generically cannot assume one property name.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    [StringLength(255)]
    public string? Member1 { get; set; }

    [StringLength(255)]
    public string? Member2 { get; set; }

    [StringLength(255)]
    public string? Type { get; set; }

    [StringLength(255)]
    public string? SetOutDirection { get; set; }

    [StringLength(255)]
    public string? MemTrimExt { get; set; }

    /// <summary>
    /// A hyphen is not allowed in a C# identifier, so the Column attribute maps this property onto
    /// the database column "Displacement3-1". Renaming the property is safe, but changing the
    /// attribute text would point it at a different column.
    /// </summary>
    [Column("Displacement3-1")]
    public float? Displacement3_1 { get; set; }

    public float? EndPlateThk { get; set; }

    public float? EndPlateLen { get; set; }

    public float? EndPlateTopProj { get; set; }

    public float? EndPlateClearance { get; set; }

    public float? BoltDia { get; set; }

    /// <summary>
    /// With no Column attribute, the property name itself is used as the column name. Renaming
    /// bolttype, boltgrade or holetolerance to a different case therefore changes the column they
    /// map to.
    /// </summary>
    [StringLength(255)]
    public string? bolttype { get; set; }

    [StringLength(255)]
    public string? boltgrade { get; set; }

    public short? BoltInverted { get; set; }

    public float? holetolerance { get; set; }

    public float? GripLenInc { get; set; }

    public short? NoBoltsHor { get; set; }

    public float? BoltCenHor { get; set; }

    public float? Edge1Hor { get; set; }

    public float? Edge2Hor { get; set; }

    [StringLength(255)]
    public string? BoltPosition { get; set; }

    public float? HorizontalOffset { get; set; }

    public short? NoBoltsVerG1 { get; set; }

    public float? CentersVerG1 { get; set; }

    public float? Edge1 { get; set; }

    public short? NoBoltsVerG2 { get; set; }

    public float? CentersVerG2 { get; set; }

    public float? DistanceGroup2 { get; set; }

    public short? NoBoltsVerG3 { get; set; }

    public float? CentersVerG3 { get; set; }

    public float? DistanceGroup3 { get; set; }

    public short? NoBoltsVerG4 { get; set; }

    public float? CentersVerG4 { get; set; }

    public float? DistanceGroup4 { get; set; }

    /// <summary>
    /// Weld types are nullable shorts, unlike the float weld sizes, and no set of allowed values is
    /// enforced here.
    /// </summary>
    public short? WebWeldType { get; set; }

    public short? FlangeWeldType { get; set; }

    public float? WebWeld1Size { get; set; }

    public float? FlangeWeld1Size { get; set; }

    public float? WebWeld2Size { get; set; }

    public float? FlangeWeld2Size { get; set; }
}
