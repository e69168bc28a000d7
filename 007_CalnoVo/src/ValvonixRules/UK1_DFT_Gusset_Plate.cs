/*
 * Holds one row of a gusset plate rule table, mapped to its columns through data annotation
 * attributes. Each property is one setting: plate size and shape, offsets on two sides, welds and
 * bolt layouts for SB and MB, materials, coatings and punch mark data. Rows are keyed by the
 * Country/Standard text, so a lookup by standard returns at most one set of gusset plate rules.
 * The class has no behaviour, so readers take values straight from the properties and must handle
 * null in each nullable column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class UK1_DFT_Gusset_Plate
{
    /// <summary>
    /// KEY is not the primary key here despite its name. It is optional text of up to 50
    /// characters, and with no Column attribute it maps to a column of the same name.
    /// </summary>
    [StringLength(50)]
    public string? KEY { get; set; }

    /// <summary>
    /// Country/Standard is the primary key, so no two rows can share a standard. The = null!
    /// initializer only silences the nullable warning, and the property stays null until a value is
    /// loaded or assigned.
    /// </summary>
    [Key]
    [Column("Country/Standard")]
    [StringLength(50)]
    public string Country_Standard { get; set; } = null!;

    /// <summary>
    /// Dimensions are nullable floats, so an empty cell arrives as null rather than zero, and
    /// arithmetic on them needs a fallback whenever HasValue is false.
    /// </summary>
    [Column("Plate Thickness")]
    public float? Plate_Thickness { get; set; }

    [Column("Plate length")]
    public float? Plate_length { get; set; }

    [Column("Bolt Edge Distance")]
    public float? Bolt_Edge_Distance { get; set; }

    /// <summary>
    /// Flags such as Rectangle are plain bool, so the column must always hold a value, and a newly
    /// created object starts at false.
    /// </summary>
    public bool Rectangle { get; set; }

    [Column("Minimum Cutting Angle")]
    public float? Minimum_Cutting_Angle { get; set; }

    [Column("Lap With Main Member")]
    public float? Lap_With_Main_Member { get; set; }

    [Column("Plate side")]
    [StringLength(255)]
    public string? Plate_side { get; set; }

    [Column("Create punch mark")]
    public bool Create_punch_mark { get; set; }

    /// <summary>
    /// A " - " in a column name becomes three underscores in the property name, so "Horizontal
    /// Offset - Side1" becomes Horizontal_Offset___Side1. A property can be renamed freely, but the
    /// Column text must still match the table exactly.
    /// </summary>
    [Column("Horizontal Offset - Side1")]
    public float? Horizontal_Offset___Side1 { get; set; }

    [Column("Vertical Offset - Side1")]
    public float? Vertical_Offset___Side1 { get; set; }

    [Column("Horizontal Offset - Side2")]
    public float? Horizontal_Offset___Side2 { get; set; }

    [Column("Vertical Offset - Side2")]
    public float? Vertical_Offset___Side2 { get; set; }

    [Column("Offset - Side1")]
    public float? Offset___Side1 { get; set; }

    [Column("Offset - Side2")]
    public float? Offset___Side2 { get; set; }

    [Column("Weld - SB")]
    public bool Weld___SB { get; set; }

    [Column("Weld Size - SB")]
    public float? Weld_Size___SB { get; set; }

    [Column("SiteOrShop - SB")]
    [StringLength(255)]
    public string? SiteOrShop___SB { get; set; }

    [Column("Weld - MB")]
    public bool Weld___MB { get; set; }

    [Column("Weld Size - MB")]
    public float? Weld_Size___MB { get; set; }

    [Column("SiteOrShop - MB")]
    [StringLength(255)]
    public string? SiteOrShop___MB { get; set; }

    public float? Diameter { get; set; }

    [StringLength(255)]
    public string? Norm { get; set; }

    [StringLength(255)]
    public string? Material { get; set; }

    [Column("Inverted - SB")]
    public bool Inverted___SB { get; set; }

    [Column("Inverted - MB")]
    public bool Inverted___MB { get; set; }

    [Column("Gauge Line / Back Mark - SB1")]
    public float? Gauge_Line___Back_Mark___SB1 { get; set; }

    /// <summary>
    /// Bolt counts use short?, which caps them at 32767 and lets a missing count stay null instead
    /// of turning into zero.
    /// </summary>
    [Column("No in X Dir - SB")]
    public short? No_in_X_Dir___SB { get; set; }

    [Column("Center in X Dir - SB")]
    public float? Center_in_X_Dir___SB { get; set; }

    [Column("No in Y Dir - SB")]
    public short? No_in_Y_Dir___SB { get; set; }

    [Column("Center in Y Dir - SB")]
    public float? Center_in_Y_Dir___SB { get; set; }

    [Column("Edge Distance - SB")]
    public float? Edge_Distance___SB { get; set; }

    [Column("Clearance - SB")]
    public float? Clearance___SB { get; set; }

    [Column("No of Bolts Horizontal - MB")]
    public short? No_of_Bolts_Horizontal___MB { get; set; }

    [Column("Centers Horizontal - MB")]
    public float? Centers_Horizontal___MB { get; set; }

    [Column("Edge Distance Hor - MB")]
    public float? Edge_Distance_Hor___MB { get; set; }

    [Column("Align with Center")]
    public bool Align_with_Center { get; set; }

    [Column("Gauge Line / Offset - MB")]
    public float? Gauge_Line___Offset___MB { get; set; }

    [Column("No of Bolts Vertical - Group1 - MB")]
    public short? No_of_Bolts_Vertical___Group1___MB { get; set; }

    [Column("Centers Vertical - Group1 - MB")]
    public float? Centers_Vertical___Group1___MB { get; set; }

    [Column("Edge Distance Ver - MB")]
    public float? Edge_Distance_Ver___MB { get; set; }

    [Column("No of Bolts Vertical - Group2 - MB")]
    public short? No_of_Bolts_Vertical___Group2___MB { get; set; }

    [Column("Centers Vertical - Group2 - MB")]
    public float? Centers_Vertical___Group2___MB { get; set; }

    [Column("Distance BW Groups")]
    public float? Distance_BW_Groups { get; set; }

    [Column("Bolts align with plate center")]
    public bool Bolts_align_with_plate_center { get; set; }

    public bool Individual { get; set; }

    [Column("Plate On SB")]
    [StringLength(255)]
    public string? Plate_On_SB { get; set; }

    [Column("Bolt Assembly - Main")]
    [StringLength(255)]
    public string? Bolt_Assembly___Main { get; set; }

    [Column("Bolt Assembly - Secondary")]
    [StringLength(255)]
    public string? Bolt_Assembly___Secondary { get; set; }

    [Column("Gusset Plate Material")]
    [StringLength(255)]
    public string? Gusset_Plate_Material { get; set; }

    [Column("Gusset Plate Coating")]
    [StringLength(255)]
    public string? Gusset_Plate_Coating { get; set; }

    [Column("Bolt Coating - Main")]
    [StringLength(255)]
    public string? Bolt_Coating___Main { get; set; }

    [Column("Bolt Coating - Secondary")]
    [StringLength(255)]
    public string? Bolt_Coating___Secondary { get; set; }

    /// <summary>
    /// The punch mark values are double? while the other dimensions are float?, so the columns
    /// behind them must map to double, and mixing the two in arithmetic promotes the floats to
    /// double.
    /// </summary>
    [Column("Punch mark offset X")]
    public double? Punch_mark_offset_X { get; set; }

    [Column("Punch mark offset Y")]
    public double? Punch_mark_offset_Y { get; set; }

    [Column("Punch mark diameter")]
    public double? Punch_mark_diameter { get; set; }
}
