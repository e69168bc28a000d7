/*
 * Holds one row of an end-plate rule table as a plain data class with no methods. KEY is a
 * caller-supplied short primary key, every string is limited to 255 characters, and every other
 * value is nullable. The fields cover plate size, top and bottom detail settings, bolt and slot
 * settings, up to four vertical bolt groups, and three weld sizes. None of these values is
 * computed or checked against another inside the class.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class UK1_TPT_EndplateEdges
{
    /// <summary>
    /// Because the database does not generate this key, inserting two rows that both leave it at 0
    /// breaks the primary-key constraint.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short KEY { get; set; }

    [StringLength(255)]
    public string? MainMember { get; set; }

    [StringLength(255)]
    public string? SecondaryMember { get; set; }

    [StringLength(255)]
    public string? Type { get; set; }

    [StringLength(255)]
    public string? SetOut { get; set; }

    /// <summary>
    /// Stored as a nullable short rather than a bool, so values other than 0 and 1, and null, can
    /// all reach the code that reads it.
    /// </summary>
    public short? AutoNotch { get; set; }

    public float? FabGap { get; set; }

    public float? PltThk { get; set; }

    public float? PltLen { get; set; }

    public float? Projection { get; set; }

    [StringLength(255)]
    public string? TopDelType { get; set; }

    [StringLength(255)]
    public string? BotDelType { get; set; }

    /// <summary>
    /// The top and bottom detail sizes are separate nullable floats. A row can hold a depth without
    /// a length, and the class does not reject it.
    /// </summary>
    public float? TopDetDepth { get; set; }

    public float? TopDetLen { get; set; }

    [StringLength(255)]
    public string? TopDelSide { get; set; }

    public float? BotDetDepth { get; set; }

    public float? BotDetLen { get; set; }

    [StringLength(255)]
    public string? BotDelSide { get; set; }

    public float? BoltDia { get; set; }

    [StringLength(255)]
    public string? BoltType { get; set; }

    [StringLength(255)]
    public string? BoltGrade { get; set; }

    public short? Inverted { get; set; }

    [StringLength(255)]
    public string? SiteorShop { get; set; }

    public float? GripLen { get; set; }

    public float? HoleTol { get; set; }

    /// <summary>
    /// The slot settings are independent nullable fields. A null SlottedParts does not clear
    /// SlotLen or SlotOffset, so readers decide which fields apply.
    /// </summary>
    [StringLength(255)]
    public string? SlottedParts { get; set; }

    [StringLength(255)]
    public string? SlotDirection { get; set; }

    public float? SlotLen { get; set; }

    public float? SlotOffset { get; set; }

    public short? NoBoltsHor { get; set; }

    public float? PitchHor { get; set; }

    public float? Edge1Hor { get; set; }

    public float? Edge2Hor { get; set; }

    [StringLength(255)]
    public string? PosionHor { get; set; }

    public float? OffsetHor { get; set; }

    /// <summary>
    /// This has the same four-group vertical layout as the eaves-haunch rows: each group has a
    /// count and centres, G1 uses Edge1Ver, and G2 to G4 each use a distance from the previous
    /// group.
    /// </summary>
    public short? NoBoltsVerG1 { get; set; }

    public float? CentersVerG1 { get; set; }

    public float? Edge1Ver { get; set; }

    public short? NoBoltsVerG2 { get; set; }

    public float? CentersVerG2 { get; set; }

    public float? DistanceVerG1G2 { get; set; }

    public short? NoBoltsVerG3 { get; set; }

    public float? CentersVerG3 { get; set; }

    public float? DistanceVerG2G3 { get; set; }

    public short? NoBoltsVerG4 { get; set; }

    public float? CentersVerG4 { get; set; }

    public float? DistanceVerG3G4 { get; set; }

    public float? WebWeldSize { get; set; }

    public float? TopFlgWeldSize { get; set; }

    public float? BotFlgWeldSize { get; set; }
}
