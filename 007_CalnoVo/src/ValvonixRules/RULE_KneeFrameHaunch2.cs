/*
 * Describes one row of a knee-frame haunch rule table: a short key that the caller assigns,
 * section and tie-beam names, force values whose column names carry kN and kNm units, and many
 * nullable plate, bolt, stiffener and weld dimensions. The class holds no logic; its attributes
 * set the primary key, the maximum string lengths and the column names that a C# identifier cannot
 * spell.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_KneeFrameHaunch2
{
    /// <summary>
    /// The database does not generate this key, so each new row must be given a unique value by the
    /// caller; as a short it can range from -32768 to 32767.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    /// <summary>
    /// StringLength fails validation at 51 characters; a null value passes, because the attribute
    /// checks only strings that are present.
    /// </summary>
    [StringLength(50)]
    public string Comment { get; set; }

    [StringLength(128)]
    public string Section { get; set; }

    /// <summary>
    /// The column name contains a hyphen, which a C# identifier cannot hold, so Column maps the
    /// underscore name onto it; the force columns below use the same pattern.
    /// </summary>
    [Column("Tie-Beam")]
    [StringLength(128)]
    public string Tie_Beam { get; set; }

    /// <summary>
    /// The three force values are float?, unlike the double? dimensions, so they keep only single
    /// precision; the unit lives in the column name, not in the property.
    /// </summary>
    [Column("M (kNm)")]
    public float? M__kNm_ { get; set; }

    [Column("N (kN)")]
    public float? N__kN_ { get; set; }

    [Column("Q (kN)")]
    public float? Q__kN_ { get; set; }

    /// <summary>
    /// A property without a Column attribute maps to a column of the same name, so renaming one of
    /// them changes the column it reads.
    /// </summary>
    public double? PlateSide { get; set; }

    public double? PltProjTop { get; set; }

    public double? PltProjBottom { get; set; }

    public double? PltProjLeft { get; set; }

    public double? PltProjRight { get; set; }

    public double? PltLen { get; set; }

    public double? PlateWidth { get; set; }

    public double? Construction { get; set; }

    public int? CapPltType { get; set; }

    public int? CoverHorizontal { get; set; }

    public double? CapPltThk { get; set; }

    public double? CapPltLen { get; set; }

    public double? CapPltEdgeDist { get; set; }

    public double? ExtendColumn { get; set; }

    public double? HaunchDesignLen { get; set; }

    public double? HaunchHeight { get; set; }

    [StringLength(50)]
    public string HaunchProfile { get; set; }

    public double? WebPltThk { get; set; }

    public double? FlangePltThk { get; set; }

    public double? HaunchCut { get; set; }

    public double? Chamfer { get; set; }

    public int? Runner { get; set; }

    [StringLength(128)]
    public string Profilschuh { get; set; }

    public double? Länge { get; set; }

    /// <summary>
    /// Heights pair with values by number; PlateHeight2 is declared further down, next to
    /// RafterThick1, and has no Value2 beside it.
    /// </summary>
    public int? PlateHeight1 { get; set; }

    public double? Value1 { get; set; }

    public int? PlateHeight3 { get; set; }

    public double? Value3 { get; set; }

    public int? PlateHeight4 { get; set; }

    public double? Value4 { get; set; }

    public int? PlateHeight5 { get; set; }

    public double? Value5 { get; set; }

    public double? RafterThick { get; set; }

    public double? ColumnThick { get; set; }

    public double? PlateThickness { get; set; }

    public double? PlateThickness1 { get; set; }

    public double? PlateThickness2 { get; set; }

    public double? RafterThick1 { get; set; }

    public int? PlateHeight2 { get; set; }

    public double? StiffHeightColumn { get; set; }

    public double? StiffHeightRafter { get; set; }

    public int? horposition { get; set; }

    public double? DistanceVertical { get; set; }

    public int? FinPlateSide { get; set; }

    public double? Blechdicke { get; set; }

    public int? ChamferPlate { get; set; }

    public double? RafterSize { get; set; }

    public double? ColumnSize { get; set; }

    public double? BoltDia { get; set; }

    [StringLength(50)]
    public string BoltDIN { get; set; }

    [StringLength(50)]
    public string boltgrade { get; set; }

    [StringLength(50)]
    public string Set { get; set; }

    public int? NmOfColumns { get; set; }

    public double? BoltDistance { get; set; }

    public double? BoltDistanceY { get; set; }

    public int? Reference { get; set; }

    public double? Strengthenerthickness { get; set; }

    public double? Strengthenerwidth { get; set; }

    /// <summary>
    /// The four bolt groups share one layout, but the first group's inner distance, row count and
    /// gain plate have no suffix, while groups 2 to 4 append their number.
    /// </summary>
    public double? DistanceGroup1 { get; set; }

    public double? InnerBoltDistance { get; set; }

    public int? NmOfRows { get; set; }

    public int? GainPlate { get; set; }

    public double? DistanceGroup2 { get; set; }

    public double? InnerBoltDistance2 { get; set; }

    public int? NmOfRows2 { get; set; }

    public int? GainPlate2 { get; set; }

    public double? DistanceGroup3 { get; set; }

    public double? InnerBoltDistance3 { get; set; }

    public int? NmOfRows3 { get; set; }

    public int? GainPlate3 { get; set; }

    public double? DistanceGroup4 { get; set; }

    public double? InnerBoltDistance4 { get; set; }

    public int? NmOfRows4 { get; set; }

    public int? GainPlate4 { get; set; }

    public int? StifCreate { get; set; }

    public double? StiffenerWidth { get; set; }

    public double? StiffHeight { get; set; }

    public double? ThicknessStiffeners { get; set; }

    public double? Chamfer1 { get; set; }

    public double? Chamfer2 { get; set; }

    public double? Weld1 { get; set; }

    public double? Weld2 { get; set; }

    public double? Weld3 { get; set; }

    public double? Weld4 { get; set; }

    /// <summary>
    /// Weld0 is declared between Weld4 and Weld5, so the weld numbers do not follow declaration
    /// order.
    /// </summary>
    public double? Weld0 { get; set; }

    public double? Weld5 { get; set; }

    public double? Weld6 { get; set; }

    public double? Weld7 { get; set; }

    public double? Weld8 { get; set; }

    public double? Weld9 { get; set; }

    /// <summary>
    /// OwnerText allows 15 characters, fewer than any other text field here.
    /// </summary>
    [StringLength(15)]
    public string OwnerText { get; set; }
}
