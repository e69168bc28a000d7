/*
 * Holds one row of a lap joint rule table, with bolt column layout, edge distances for two
 * members, staggering switches, per-flange bolt numbers and gauge lines, and bolt specification.
 * Data annotation attributes map properties to columns, and Country/Standard is the primary key,
 * so there is one rule set per standard.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class UK1_DFT_Lap_Joint
{
    [StringLength(50)]
    public string? KEY { get; set; }

    /// <summary>
    /// Country/Standard, not KEY, is the primary key and is limited to 50 characters. The null!
    /// initializer only silences the nullable warning.
    /// </summary>
    [Key]
    [Column("Country/Standard")]
    [StringLength(50)]
    public string Country_Standard { get; set; } = null!;

    [Column("No of Column")]
    public short? No_of_Column { get; set; }

    [Column("Centers - Column")]
    public float? Centers___Column { get; set; }

    [Column("Edge Distance - Mem1")]
    public float? Edge_Distance___Mem1 { get; set; }

    [Column("Edge Distance - Mem2")]
    public float? Edge_Distance___Mem2 { get; set; }

    /// <summary>
    /// The three staggering flags are plain bool, so each row stores an explicit true or false, and
    /// a new object defaults all of them to false.
    /// </summary>
    public bool Staggering { get; set; }

    [Column("Staggering Between Flanges")]
    public bool Staggering_Between_Flanges { get; set; }

    [Column("Switch Staggering")]
    public bool Switch_Staggering { get; set; }

    [Column("Set out")]
    [StringLength(255)]
    public string? Set_out { get; set; }

    /// <summary>
    /// Flange bolt numbers are short?, allowing at most 32767 and null when unset, while their
    /// centers and gauge lines are float? and can be null independently.
    /// </summary>
    [Column("Numbers - Flange1")]
    public short? Numbers___Flange1 { get; set; }

    [Column("Centers - Flange1")]
    public float? Centers___Flange1 { get; set; }

    [Column("Gauge Line - Flange1")]
    public float? Gauge_Line___Flange1 { get; set; }

    [Column("Numbers - Flange2")]
    public short? Numbers___Flange2 { get; set; }

    [Column("Centers - Flange2")]
    public float? Centers___Flange2 { get; set; }

    [Column("Gauge Line - Flange2")]
    public float? Gauge_Line___Flange2 { get; set; }

    [Column("Bolt Diameter")]
    public float? Bolt_Diameter { get; set; }

    [StringLength(255)]
    public string? Standard { get; set; }

    [Column("Bolt Material")]
    [StringLength(255)]
    public string? Bolt_Material { get; set; }

    public bool Inverted { get; set; }

    [StringLength(255)]
    public string? SiteOrShop { get; set; }

    [Column("Heel Grinding")]
    public float? Heel_Grinding { get; set; }

    [Column("Bolt Assembly")]
    [StringLength(255)]
    public string? Bolt_Assembly { get; set; }

    [Column("Bolt Coating")]
    [StringLength(255)]
    public string? Bolt_Coating { get; set; }
}
