/*
 * Holds one row of a rule table as a plain data entity, with the table schema described by data
 * annotations. There is no behaviour here, only stored values. Nearly every setting is nullable,
 * so a row can leave any of them unset. The settings repeat in two parallel sets, marked by the
 * suffixes _0 and _1. With nullable annotations disabled, the string properties compile without
 * warnings even though they may hold null.
 */
#nullable disable

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_MomentConnectionBeam2Beam
{
    /// <summary>
    /// The key is not generated by the database, so the caller must give each new row a unique
    /// value before saving it. A duplicate value would clash as the primary key.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    /// <summary>
    /// StringLength limits this value to 255 characters for both validation and the column length.
    /// </summary>
    [StringLength(255)]
    public string Comment { get; set; }

    /// <summary>
    /// The column name contains a hyphen, which cannot appear in a C# identifier, so the property
    /// uses an underscore and Column maps it back.
    /// </summary>
    [Column("Tie-Beam")]
    [StringLength(128)]
    public string Tie_Beam { get; set; }

    [Column("Tie-Beam2")]
    [StringLength(128)]
    public string Tie_Beam2 { get; set; }

    /// <summary>
    /// On the int? and double? fields, null means that no value is stored for the row.
    /// </summary>
    public int? WeldPrepSameForLower { get; set; }

    public int? BackingBarSameForLower { get; set; }

    public double? InnerWebCut { get; set; }

    public int? CutToFace { get; set; }

    public double? CutBack { get; set; }

    /// <summary>
    /// The 18 fields from here through AdditonalData_0 form the _0 set, and the block starting at
    /// CutType_1 repeats the same names and types.
    /// </summary>
    public int? CutType_0 { get; set; }

    public double? Radius_0 { get; set; }

    public double? CutTop_0 { get; set; }

    public double? CutBottom_0 { get; set; }

    public double? CutCenter_0 { get; set; }

    public double? InnerRadius_0 { get; set; }

    public int? CutShape_0 { get; set; }

    public int? CutSizeBy_0 { get; set; }

    public double? Angle_0 { get; set; }

    public double? Distance_0 { get; set; }

    public int? BackingBarLengthType_0 { get; set; }

    public double? BackingBarThickness_0 { get; set; }

    public double? BackingBarLength_0 { get; set; }

    public double? BackingBarWidth_0 { get; set; }

    public double? BackingBarOffset_0 { get; set; }

    public double? BackingBarWeldSize_0 { get; set; }

    public int? BackingBarWeldType_0 { get; set; }

    [StringLength(255)]
    public string AdditonalData_0 { get; set; }

    public int? CutType_1 { get; set; }

    public double? Radius_1 { get; set; }

    public double? CutTop_1 { get; set; }

    public double? CutBottom_1 { get; set; }

    public double? CutCenter_1 { get; set; }

    public double? InnerRadius_1 { get; set; }

    public int? CutShape_1 { get; set; }

    public int? CutSizeBy_1 { get; set; }

    public double? Angle_1 { get; set; }

    public double? Distance_1 { get; set; }

    public int? BackingBarLengthType_1 { get; set; }

    public double? BackingBarThickness_1 { get; set; }

    public double? BackingBarLength_1 { get; set; }

    public double? BackingBarWidth_1 { get; set; }

    public double? BackingBarOffset_1 { get; set; }

    public double? BackingBarWeldSize_1 { get; set; }

    public int? BackingBarWeldType_1 { get; set; }

    [StringLength(255)]
    public string AdditonalData_1 { get; set; }

    /// <summary>
    /// The 12 Moment fields ending in _0 are mirrored by the same 12 ending in _1 below.
    /// </summary>
    public int? MomentFlangeCut_0 { get; set; }

    public double? MomentStartDistance_0 { get; set; }

    public int? MomentDefinitionBy_0 { get; set; }

    public int? MomentCutDepthBy_0 { get; set; }

    public double? MomentLength_0 { get; set; }

    public double? MomentRadius_0 { get; set; }

    public double? MomentDepth1_0 { get; set; }

    public double? MomentDepth2_0 { get; set; }

    public double? MomentFrontDistance_0 { get; set; }

    public double? MomentFrontRadius_0 { get; set; }

    public double? MomentBackDistance_0 { get; set; }

    public double? MomentBackRadius_0 { get; set; }

    public int? MomentFlangeCut_1 { get; set; }

    public double? MomentStartDistance_1 { get; set; }

    public int? MomentDefinitionBy_1 { get; set; }

    public int? MomentCutDepthBy_1 { get; set; }

    public double? MomentLength_1 { get; set; }

    public double? MomentRadius_1 { get; set; }

    public double? MomentDepth1_1 { get; set; }

    public double? MomentDepth2_1 { get; set; }

    public double? MomentFrontDistance_1 { get; set; }

    public double? MomentFrontRadius_1 { get; set; }

    public double? MomentBackDistance_1 { get; set; }

    public double? MomentBackRadius_1 { get; set; }
}
