/*
 * Holds one row of accessory settings as a plain property bag mapped to a table through data
 * annotation attributes, with no methods, validation logic or shared state. Column attributes bind
 * properties to stored names containing spaces, slashes and hyphens that cannot be C# identifiers.
 * StringLength caps each text value for validation and, under Entity Framework, sets the column
 * size. Any rule about which combinations of values make sense lives in the code that reads these
 * rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

/// <summary>
/// Every optional value is nullable, so a null means the row leaves that setting unset and the
/// reader must choose what that implies.
/// </summary>
public class UK2_DFT_MetlCRAccessories
{
    /// <summary>
    /// Primary key of at most 255 characters. The null! initializer only silences the nullable
    /// warning, so a new instance holds null here until the caller assigns a key.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string KEY { get; set; } = null!;

    [Column("Country/Standard")]
    [StringLength(255)]
    public string? Country_Standard { get; set; }

    [Column("Strut System Type")]
    [StringLength(255)]
    public string? Strut_System_Type { get; set; }

    /// <summary>
    /// The three Setting Out values are single-precision floats, so assigning a double computed
    /// elsewhere needs an explicit cast and may lose precision.
    /// </summary>
    [Column("Setting Out 1 - User defined")]
    public float? Setting_Out_1___User_defined { get; set; }

    [Column("Setting Out 2 - User defined")]
    public float? Setting_Out_2___User_defined { get; set; }

    [Column("Setting Out 3 - User defined")]
    public float? Setting_Out_3___User_defined { get; set; }

    [Column("Clamp Plate Positiom")]
    [StringLength(255)]
    public string? Clamp_Plate_Positiom { get; set; }

    /// <summary>
    /// The only bool here, and it is not nullable. A new instance starts false, so false cannot be
    /// told apart from a value never set.
    /// </summary>
    [Column("MC Counter formed Bolt")]
    public bool MC_Counter_formed_Bolt { get; set; }

    /// <summary>
    /// The four rail level values are 16-bit shorts, so they hold only whole numbers from -32768 to
    /// 32767.
    /// </summary>
    [Column("First set lower rail level")]
    public short? First_set_lower_rail_level { get; set; }

    [Column("Second set lower rail level")]
    public short? Second_set_lower_rail_level { get; set; }

    /// <summary>
    /// The mapped name has two spaces between Third and set, and the property mirrors it with a
    /// double underscore. The attribute text must match the stored name exactly for the binding to
    /// hold.
    /// </summary>
    [Column("Third  set lower rail level")]
    public short? Third__set_lower_rail_level { get; set; }

    [Column("Fourth set lower rail level")]
    public short? Fourth_set_lower_rail_level { get; set; }

    [Column("Support 1 Offset")]
    public float? Support_1_Offset { get; set; }

    [Column("Support 2 Offset")]
    public float? Support_2_Offset { get; set; }

    /// <summary>
    /// Assembly and position fields in this class are capped at 50 characters, while material,
    /// coating and type fields allow 255.
    /// </summary>
    [Column("Counter Formed Bolt Assy")]
    [StringLength(50)]
    public string? Counter_Formed_Bolt_Assy { get; set; }

    [Column("System Strut Material")]
    [StringLength(255)]
    public string? System_Strut_Material { get; set; }

    [Column("System Strut Coating")]
    [StringLength(255)]
    public string? System_Strut_Coating { get; set; }

    [Column("Clamp Plate Material")]
    [StringLength(255)]
    public string? Clamp_Plate_Material { get; set; }

    [Column("Clamp Plate Coating")]
    [StringLength(255)]
    public string? Clamp_Plate_Coating { get; set; }

    [Column("Diagonal Tie Rope Material")]
    [StringLength(255)]
    public string? Diagonal_Tie_Rope_Material { get; set; }

    [Column("Diagonal Tie Rope Coating")]
    [StringLength(255)]
    public string? Diagonal_Tie_Rope_Coating { get; set; }

    [Column("Restraint Type")]
    [StringLength(255)]
    public string? Restraint_Type { get; set; }

    [Column("Multilok tie stagger position")]
    [StringLength(50)]
    public string? Multilok_tie_stagger_position { get; set; }

    [Column("Eaves Strut Position")]
    [StringLength(255)]
    public string? Eaves_Strut_Position { get; set; }

    [Column("Eaves Cleat Material")]
    [StringLength(255)]
    public string? Eaves_Cleat_Material { get; set; }

    [Column("Eaves Cleat Coating")]
    [StringLength(255)]
    public string? Eaves_Cleat_Coating { get; set; }

    [Column("Eaves Strut Material")]
    [StringLength(255)]
    public string? Eaves_Strut_Material { get; set; }

    [Column("Eaves Strut Coating")]
    [StringLength(255)]
    public string? Eaves_Strut_Coating { get; set; }

    [Column("Eaves Cleat Bolts Assy")]
    [StringLength(50)]
    public string? Eaves_Cleat_Bolts_Assy { get; set; }

    [Column("Eaves Strut Bolts Assy")]
    [StringLength(50)]
    public string? Eaves_Strut_Bolts_Assy { get; set; }

    [Column("Counter formed bolt Material")]
    [StringLength(255)]
    public string? Counter_formed_bolt_Material { get; set; }

    [Column("Counter formed bolt Coating")]
    [StringLength(255)]
    public string? Counter_formed_bolt_Coating { get; set; }

    [Column("Eaves cleat bolt Material")]
    [StringLength(255)]
    public string? Eaves_cleat_bolt_Material { get; set; }

    [Column("Eaves cleat bolt Coating")]
    [StringLength(255)]
    public string? Eaves_cleat_bolt_Coating { get; set; }

    [Column("Eaves strut bolt Material")]
    [StringLength(255)]
    public string? Eaves_strut_bolt_Material { get; set; }

    [Column("Eaves strut bolt Coating")]
    [StringLength(255)]
    public string? Eaves_strut_bolt_Coating { get; set; }

    [Column("Apex Design System Type - Non-Exist")]
    [StringLength(50)]
    public string? Apex_Design_System_Type___Non_Exist { get; set; }

    [Column("Apex tie staggered position")]
    [StringLength(50)]
    public string? Apex_tie_staggered_position { get; set; }

    [Column("Apex tie Material")]
    [StringLength(255)]
    public string? Apex_tie_Material { get; set; }

    [Column("Apex tie Coating")]
    [StringLength(255)]
    public string? Apex_tie_Coating { get; set; }

    /// <summary>
    /// Without a Column attribute, the column name is taken from the property name itself.
    /// </summary>
    [StringLength(50)]
    public string? SupportOffsetType { get; set; }
}
