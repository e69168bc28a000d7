/*
 * Holds splice plate settings between two members. It starts with the member trim or extend
 * choice, splice gap and offset, and the pack plate flag. Next come plate thicknesses with bolt
 * edge and end distances for the web, outer flange and inner flange. Then web and flange each get
 * their own bolt group: diameter, standard, material, inversion, site-or-shop, hole tolerance,
 * grip length increment, counts, centres and set-out distance. Slot settings, welds, and plate and
 * bolt materials and coatings follow. As in the seat cleat row, Country_Standard is the primary
 * key, so there is one row per country or standard value.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class UK1_DFT_Splice_Plates
{
    /// <summary>
    /// Required and at most 50 characters, yet not the key; no attribute here makes it unique.
    /// </summary>
    [StringLength(50)]
    public string KEY { get; set; } = null!;

    /// <summary>
    /// Primary key of at most 50 characters, and required even though most other strings here are
    /// nullable.
    /// </summary>
    [Key]
    [Column("Country/Standard")]
    [StringLength(50)]
    public string Country_Standard { get; set; } = null!;

    [Column("Member Trim / Extend")]
    [StringLength(255)]
    public string? Member_Trim___Extend { get; set; } = null!;

    [Column("Splice Gap")]
    public float? Splice_Gap { get; set; } = null!;

    [Column("Splice Offset")]
    public float? Splice_Offset { get; set; } = null!;

    /// <summary>
    /// Bools map to required columns and start false on a new object, so an unset flag reads as no
    /// pack plate rather than as unknown.
    /// </summary>
    [Column("Pack Plate Required")]
    public bool Pack_Plate_Required { get; set; }

    [Column("Plate Thick - Web")]
    public float? Plate_Thick___Web { get; set; } = null!;

    [Column("Side - Web")]
    [StringLength(255)]
    public string? Side___Web { get; set; } = null!;

    [Column("Bolt Edge Distance - Web")]
    public float? Bolt_Edge_Distance___Web { get; set; } = null!;

    /// <summary>
    /// The stored name BoltEndDist has no spaces, so only " - Web" changes, giving
    /// BoltEndDist___Web.
    /// </summary>
    [Column("BoltEndDist - Web")]
    public float? BoltEndDist___Web { get; set; } = null!;

    [Column("Plate Thick - Outer Flange")]
    public float? Plate_Thick___Outer_Flange { get; set; } = null!;

    [Column("Bolt Edge Distance - Outer Flange")]
    public float? Bolt_Edge_Distance___Outer_Flange { get; set; } = null!;

    [Column("Bolt End Distance - Outer Flange")]
    public float? Bolt_End_Distance___Outer_Flange { get; set; } = null!;

    [Column("Plate Thick - Inner Flange")]
    public float? Plate_Thick___Inner_Flange { get; set; } = null!;

    /// <summary>
    /// The inner flange has two edge distances, inside and outside, where the web and the outer
    /// flange each have one.
    /// </summary>
    [Column("Inside Bolt Edge Distance - Inner Flange")]
    public float? Inside_Bolt_Edge_Distance___Inner_Flange { get; set; } = null!;

    [Column("Outside Bolt Edge Distance - Inner Flange")]
    public float? Outside_Bolt_Edge_Distance___Inner_Flange { get; set; } = null!;

    [Column("Bolt End Distance - Inner Flange")]
    public float? Bolt_End_Distance___Inner_Flange { get; set; } = null!;

    [Column("Bolt Diameter - Web")]
    public float? Bolt_Diameter___Web { get; set; } = null!;

    [Column("Standard - Web")]
    [StringLength(255)]
    public string? Standard___Web { get; set; } = null!;

    [Column("Bolt Material - Web")]
    [StringLength(255)]
    public string? Bolt_Material___Web { get; set; } = null!;

    [Column("Inverted - Web")]
    public bool Inverted___Web { get; set; }

    [Column("SiteOrShop - Web")]
    [StringLength(255)]
    public string? SiteOrShop___Web { get; set; } = null!;

    [Column("HoleTolerance - Web")]
    public float? HoleTolerance___Web { get; set; } = null!;

    [Column("Grip Length Increment - Web")]
    public float? Grip_Length_Increment___Web { get; set; } = null!;

    /// <summary>
    /// Counts are nullable shorts: null means no stored count, and no value above 32767 fits.
    /// </summary>
    [Column("No Across - Web")]
    public short? No_Across___Web { get; set; } = null!;

    [Column("Centers Across - Web")]
    public float? Centers_Across___Web { get; set; } = null!;

    [Column("Offset Across - Web")]
    public float? Offset_Across___Web { get; set; } = null!;

    [Column("No Along - Web")]
    public short? No_Along___Web { get; set; } = null!;

    [Column("Centers Along - Web")]
    public float? Centers_Along___Web { get; set; } = null!;

    [Column("End Distance - Web Setout")]
    public float? End_Distance___Web_Setout { get; set; } = null!;

    [Column("Bolt Diameter - Flange")]
    public float? Bolt_Diameter___Flange { get; set; } = null!;

    [Column("Standard - Flange")]
    [StringLength(255)]
    public string? Standard___Flange { get; set; } = null!;

    [Column("Bolt Material - Flange")]
    [StringLength(255)]
    public string? Bolt_Material___Flange { get; set; } = null!;

    [Column("Inverted - Flange")]
    public bool Inverted___Flange { get; set; }

    [Column("SiteOrShop - Flange")]
    [StringLength(255)]
    public string? SiteOrShop___Flange { get; set; } = null!;

    [Column("HoleTolerance - Flange")]
    public float? HoleTolerance___Flange { get; set; } = null!;

    [Column("Grip Length Increment - Flange")]
    public float? Grip_Length_Increment___Flange { get; set; } = null!;

    [Column("No Across - Flange")]
    public short? No_Across___Flange { get; set; } = null!;

    [Column("Centers Across - Flange")]
    public float? Centers_Across___Flange { get; set; } = null!;

    /// <summary>
    /// The flange group has a gauge line where the web group has an offset across; both sit beside
    /// their centres across.
    /// </summary>
    [Column("Gauge Line - Flange")]
    public float? Gauge_Line___Flange { get; set; } = null!;

    [Column("No Along - Flange")]
    public short? No_Along___Flange { get; set; } = null!;

    [Column("Centers Along - Flange")]
    public float? Centers_Along___Flange { get; set; } = null!;

    [Column("End Distance - Flange Setout")]
    public float? End_Distance___Flange_Setout { get; set; } = null!;

    /// <summary>
    /// Slotted parts are set per member for Mem1 and Mem2, but slot direction, length and offset
    /// are single values shared by both.
    /// </summary>
    [Column("Slotted Parts - Mem1")]
    [StringLength(255)]
    public string? Slotted_Parts___Mem1 { get; set; } = null!;

    [Column("Slotted Parts - Mem2")]
    [StringLength(255)]
    public string? Slotted_Parts___Mem2 { get; set; } = null!;

    [Column("Slot Direction")]
    [StringLength(255)]
    public string? Slot_Direction { get; set; } = null!;

    [Column("Slot Length")]
    public float? Slot_Length { get; set; } = null!;

    [Column("Slot Offset")]
    public float? Slot_Offset { get; set; } = null!;

    [Column("Weld - Web")]
    [StringLength(255)]
    public string? Weld___Web { get; set; } = null!;

    [Column("Web weld size")]
    public float? Web_weld_size { get; set; } = null!;

    [Column("Weld - Flange")]
    [StringLength(255)]
    public string? Weld___Flange { get; set; } = null!;

    [Column("Flange weld size")]
    public float? Flange_weld_size { get; set; } = null!;

    /// <summary>
    /// Web and flange each carry their own bolt assembly and bolt coating, while plate material and
    /// coating are one pair for all plates.
    /// </summary>
    [Column("Bolt Assembly - Web")]
    [StringLength(255)]
    public string? Bolt_Assembly___Web { get; set; } = null!;

    [Column("Bolt Assembly - Flange")]
    [StringLength(255)]
    public string? Bolt_Assembly___Flange { get; set; } = null!;

    [Column("Plate Material")]
    [StringLength(255)]
    public string? Plate_Material { get; set; } = null!;

    [Column("Plate Coating")]
    [StringLength(255)]
    public string? Plate_Coating { get; set; } = null!;

    [Column("Bolt Coating - Web")]
    [StringLength(255)]
    public string? Bolt_Coating___Web { get; set; } = null!;

    [Column("Bolt Coating - Flange")]
    [StringLength(255)]
    public string? Bolt_Coating___Flange { get; set; } = null!;
}
