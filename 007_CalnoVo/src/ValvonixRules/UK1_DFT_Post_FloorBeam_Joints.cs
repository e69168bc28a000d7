/*
 * Holds one row of bolted plate settings for a post and floor beam joint. It covers plate size and
 * offsets, bolt type, grade and hole tolerance, bolt counts and spacing across and along each of
 * two sides, welding, materials, coatings and pack plate switches. Nullable numbers and strings
 * map to nullable columns, while each bool is required and is false on a new instance. The Column
 * attribute keeps the stored name with its spaces and hyphens, and the property name replaces each
 * of those characters with an underscore.
 */
namespace CalnoVo.ValvonixRules;

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class UK1_DFT_Post_FloorBeam_Joints
{
    /// <summary>
    /// Primary key of at most 255 characters. The null! initializer only silences the compiler, so
    /// the value is null until it is assigned or loaded.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string KEY { get; set; } = null!;

    [Column("Country/Standard")]
    [StringLength(255)]
    public string? Country_Standard { get; set; }

    [Column("Plate thickness")]
    public float? Plate_thickness { get; set; }

    [Column("Plate offset across")]
    public float? Plate_offset_across { get; set; }

    [Column("Gap between the members")]
    public float? Gap_between_the_members { get; set; }

    [Column("Bolt diameter")]
    public float? Bolt_diameter { get; set; }

    [Column("Bolt type")]
    [StringLength(255)]
    public string? Bolt_type { get; set; }

    [Column("Bolt grade")]
    [StringLength(255)]
    public string? Bolt_grade { get; set; }

    [Column("Hole Tolerance")]
    public float? Hole_Tolerance { get; set; }

    [Column("Bolt inverted")]
    public bool Bolt_inverted { get; set; }

    [Column("Bolt assemble location")]
    [StringLength(255)]
    public string? Bolt_assemble_location { get; set; }

    /// <summary>
    /// " - Across" becomes ___Across, one underscore for each of the space, hyphen and space.
    /// Counts are nullable shorts, so null means no stored count rather than zero bolts.
    /// </summary>
    [Column("Bolts number - Across")]
    public short? Bolts_number___Across { get; set; }

    [Column("Bolt Centers - Across")]
    public float? Bolt_Centers___Across { get; set; }

    [Column("Bolt edge distance1 - Across")]
    public float? Bolt_edge_distance1___Across { get; set; }

    [Column("Bolt edge distance2 - Across")]
    public float? Bolt_edge_distance2___Across { get; set; }

    [Column("Bolts number - ALong Side1")]
    public short? Bolts_number___ALong_Side1 { get; set; }

    [Column("Bolt Centers - Along Side1")]
    public float? Bolt_Centers___Along_Side1 { get; set; }

    [Column("Bolt first bolt distance - Along Side1")]
    public float? Bolt_first_bolt_distance___Along_Side1 { get; set; }

    [Column("Bolt End Distance - Along Side1")]
    public float? Bolt_End_Distance___Along_Side1 { get; set; }

    [Column("Bolts number - ALong Side2")]
    public short? Bolts_number___ALong_Side2 { get; set; }

    [Column("Bolt Centers - Along Side2")]
    public float? Bolt_Centers___Along_Side2 { get; set; }

    [Column("Bolt first bolt distance - Along Side2")]
    public float? Bolt_first_bolt_distance___Along_Side2 { get; set; }

    [Column("Bolt End Distance - Along Side2")]
    public float? Bolt_End_Distance___Along_Side2 { get; set; }

    [Column("Weld Size")]
    public float? Weld_Size { get; set; }

    [Column("Plate Material")]
    [StringLength(255)]
    public string? Plate_Material { get; set; }

    [Column("Plate Coating")]
    [StringLength(255)]
    public string? Plate_Coating { get; set; }

    [Column("Bolt Coating")]
    [StringLength(255)]
    public string? Bolt_Coating { get; set; }

    [Column("Bolt Assembly")]
    [StringLength(255)]
    public string? Bolt_Assembly { get; set; }

    [Column("Gap Offset")]
    public float? Gap_Offset { get; set; }

    [Column("Trim / Extend - Single beam")]
    public bool Trim___Extend___Single_beam { get; set; }

    [Column("Overhang - Single Beam")]
    public float? Overhang___Single_Beam { get; set; }

    /// <summary>
    /// The properties from here on have no Column attribute, so each maps to a column with the same
    /// name as the property.
    /// </summary>
    public float? PackThickness { get; set; } = null!;

    public bool ThinnerPacks1 { get; set; }

    public bool ThinnerPacks2 { get; set; }

    public bool CreatePackPlates { get; set; }

    public bool BoltSetOutFromCentre { get; set; }
}
