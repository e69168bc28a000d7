/*
 * Describes one rule-table row as a data-only class with a caller-assigned short key. It holds
 * many int? and double? settings in prefixed groups: Top and Bottom cuts, Column1 and Column2
 * welds and cut shapes, Top and Bottom backing bars, and a final bolt group. Every string is
 * limited to 255 characters and every property other than Key is nullable. No Column attributes
 * appear, so each property name is also its column name.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_MomentColumnSplice
{
    /// <summary>
    /// With DatabaseGeneratedOption.None, a new row must set Key explicitly. The short type bounds
    /// it to -32768 through 32767.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None )]
    public short Key { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(255)]
    public string? Comment { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(255)]
    public string? MainMember { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(255)]
    public string? SecondaryMember { get; set; }

    /// <summary>
    /// The Top group runs from TopSameForLower to TopInnerWebCutColumn2. The Bottom group that
    /// follows has fewer members, with no SameForLower flag and no inner-web-cut pair.
    /// </summary>
    public int? TopSameForLower { get; set; }

    public int? TopCutType { get; set; }

    public double? TopRadius { get; set; }

    public double? TopCutTop { get; set; }

    public double? TopCutBottom { get; set; }

    public double? TopCenter { get; set; }

    public double? TopInnerRadius { get; set; }

    /// <summary>
    /// The extra space before the brace has no effect. The property maps to a column named
    /// TopInnerWebCutColumn1.
    /// </summary>
    public double? TopInnerWebCutColumn1  { get; set; }

    public double? TopInnerWebCutColumn2 { get; set; }

    public int? BottomCutType { get; set; }

    public double? BottomRadius { get; set; }

    public double? BottomCutTop { get; set; }

    public double? BottomCutBottom { get; set; }

    public double? BottomCenter { get; set; }

    public double? BottomInnerRadius { get; set; }

    public int? SameForOtherColumn { get; set; }

    /// <summary>
    /// Column1 and Column2 each have six properties of matching types: weld type, height layout,
    /// height, width layout, angle and distance.
    /// </summary>
    public int? Column1WeldType { get; set; }

    public int? Column1HeightLayout { get; set; }

    public double? Column1Height { get; set; }

    public int? Column1WidthLayout { get; set; }

    public double? Column1Angle { get; set; }

    public double? Column1Distance { get; set; }

    public int? Column2WeldType { get; set; }

    public int? Column2HeightLayout { get; set; }

    public double? Column2Height { get; set; }

    public int? Column2WidthLayout { get; set; }

    public double? Column2Angle { get; set; }

    public double? Column2Distance { get; set; }

    /// <summary>
    /// BackingBarLength is int? while Thickness, Length and Width are double?, so it can only hold
    /// whole numbers.
    /// </summary>
    public int? BackingBarLength { get; set; }

    public double? Thickness { get; set; }

    public double? Length { get; set; }

    public double? Width { get; set; }

    public double? WeldSize { get; set; }

    public int? WeldType { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(255)]
    public string? AdditionalData { get; set; }

    /// <summary>
    /// Eight groups of four properties follow, one for each combination of Column1 or Column2 with
    /// Top or Bottom. Each group has two int? options followed by an angle and a distance as
    /// double?.
    /// </summary>
    public int? Column1CutShapeTop { get; set; }

    public int? Column1CutSizeByTop { get; set; }

    public double? Column1AngleTop { get; set; }

    public double? Column1DistanceTop { get; set; }

    public int? Column1CutShapeBottom { get; set; }

    public int? Column1CutSizeByBottom { get; set; }

    public double? Column1AngleBottom { get; set; }

    public double? Column1DistanceBottom { get; set; }

    public int? Column2CutShapeTop { get; set; }

    public int? Column2CutSizeByTop { get; set; }

    public double? Column2AngleTop { get; set; }

    public double? Column2DistanceTop { get; set; }

    public int? Column2CutShapeBottom { get; set; }

    public int? Column2CutSizeByBottom { get; set; }

    public double? Column2AngleBottom { get; set; }

    public double? Column2DistanceBottom { get; set; }

    /// <summary>
    /// The Top backing-bar group repeats the earlier BackingBarLength through AdditionalData set
    /// and adds a TopWidthOffset. The Bottom group further down has the same shape.
    /// </summary>
    public int? TopBackingBarLength { get; set; }

    public double? TopThickness { get; set; }

    public double? TopLength { get; set; }

    public double? TopWidth { get; set; }

    public double? TopWidthOffset { get; set; }

    public double? TopWeldSize { get; set; }

    public int? TopWeldType { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(255)]
    public string? TopAdditionalData { get; set; }

    /// <summary>
    /// This flag is spelled BakBarTopSameForLower, and because no Column attribute is used, the
    /// column has the same spelling. Renaming the property would change the mapped column.
    /// </summary>
    public int? BakBarTopSameForLower { get; set; }

    public int? BottomBackingBarLength { get; set; }

    public double? BottomThickness { get; set; }

    public double? BottomLength { get; set; }

    public double? BottomWidth { get; set; }

    public double? BottomWidthOffset { get; set; }

    public double? BottomWeldSize { get; set; }

    public int? BottomWeldType { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(255)]
    public string? BottomAdditionalData { get; set; }

    /// <summary>
    /// The gusset and bolt settings from here to the end combine int? counts and options, double?
    /// distances and three 255-character strings for bolt type, grade and assembly.
    /// </summary>
    public int? CreateGussetPlate { get; set; }

    public double? GussetThickness { get; set; }

    public double? SandwichThickness { get; set; }

    public int? FlangePlateAlignment { get; set; }

    public double? DistanceToFirstBolt { get; set; }

    public int? NumberOfBolts { get; set; }

    public double? IntermediateDistance { get; set; }

    public double? EndDistance { get; set; }

    public double? DistanceFromColumn { get; set; }

    public double? HorizEdgeDistance { get; set; }

    public double? BoltDiameter { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(255)]
    public string? BoltType { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(255)]
    public string? BoltGrade { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(255)]
    public string? BoltAssembly { get; set; }

    public int? BoltLocation { get; set; }

    public int? Inverted { get; set; }
}
