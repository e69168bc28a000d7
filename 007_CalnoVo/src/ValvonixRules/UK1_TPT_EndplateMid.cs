/*
 * Holds one row of a mid-position end-plate rule table as a plain data class with no methods. It
 * shares the plate, detail, bolt and slot fields of UK1_TPT_EndplateEdges but drops Projection. In
 * place of four vertical groups it has a single middle bolt set, an outer-group value and a
 * distance. Like the other rule rows, it has a caller-supplied short key, 255-character strings
 * and nullable values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class UK1_TPT_EndplateMid
{
    /// <summary>
    /// The primary key is not generated by the database, so each inserted row needs its own
    /// non-default KEY.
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

    public short? AutoNotch { get; set; }

    public float? FabGap { get; set; }

    public float? PltThk { get; set; }

    public float? PltLen { get; set; }

    [StringLength(255)]
    public string? TopDelType { get; set; }

    [StringLength(255)]
    public string? BotDelType { get; set; }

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
    /// One count and one centres value replace the four numbered vertical groups of the edge class.
    /// Code written for the grouped layout will not find NoBoltsVerG1 to NoBoltsVerG4 here.
    /// </summary>
    public short? NoBoltsMid { get; set; }

    public float? CentersMid { get; set; }

    /// <summary>
    /// OuterGroup is a nullable short, and Distance is a separate nullable float. The class does
    /// not link the two, so either can be null independently.
    /// </summary>
    public short? OuterGroup { get; set; }

    public float? Distance { get; set; }

    /// <summary>
    /// The three weld sizes match the names used in UK1_TPT_EndplateEdges. Each stays null when its
    /// cell is empty.
    /// </summary>
    public float? WebWeldSize { get; set; }

    public float? TopFlgWeldSize { get; set; }

    public float? BotFlgWeldSize { get; set; }
}
