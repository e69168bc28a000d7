/*
 * Holds one row of a rule table as a plain entity class whose only logic is data annotation
 * attributes. The key is supplied by the caller rather than generated by the database, string
 * properties carry maximum lengths, and three properties are mapped to column names that contain
 * hyphens. Every other property is nullable, so a row may leave any setting unset and every reader
 * has to handle null. There are no methods, so values move in and out only through the property
 * accessors, for a mapper that reads these attributes, such as Entity Framework.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Property names are used as column names except where a Column attribute overrides them. The
    /// GeneralData, Gusset, Bolts and later comments only group the properties in the source and
    /// have no effect on the mapping.
    /// </summary>
    public class RULE_TripleGusset_New
    {
        //GeneralData
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        /// <summary>
        /// Text longer than 50 characters fails annotation validation, and a mapper that builds the
        /// schema from these attributes sizes the column to this length.
        /// </summary>
        [StringLength(50)]
        public string? Comment { get; set; }
        [StringLength(128)]
        public string? Section { get; set; }
        /// <summary>
        /// The Column attribute maps this property to Tie-Beam because a hyphen is not allowed in a
        /// C# identifier. The property can be renamed without breaking the mapping, but changing
        /// the string points it at a different column.
        /// </summary>
        [StringLength(128)]
        [Column("Tie-Beam")]
        public string? Tie_Beam { get; set; }
        [StringLength(128)]
        [Column("Tie-Beam2")]
        public string? Tie_Beam2 { get; set; }
        /// <summary>
        /// The blank line below does not detach this attribute, so Column still applies to
        /// Tie_Beam3.
        /// </summary>
        [StringLength(128)]
        [Column("Tie-Beam3")]

        public string? Tie_Beam3 { get; set; }
        /// <summary>
        /// Float properties hold single precision and double properties double precision. The two
        /// are mixed across the groups, so changing a property's type also changes the column type
        /// a mapper expects.
        /// </summary>
        public float? PlateThickness { get; set; }
        public float? Dist2Diag1 { get; set; }
        public float? Dist2Diag2 { get; set; }
        public float? Dist2Diag3 { get; set; }
        public float? Gap { get; set; }
        //Gusset
        public short? Shape { get; set; }
        public float? GDDiameter { get; set; }
        [StringLength(15)]
        public string? GDBoltsStandard { get; set; }
        [StringLength(15)]
        public string? GDBoltsMaterial { get; set; }
        [StringLength(15)]
        public string? GDBoltsSet { get; set; }
        /// <summary>
        /// The lines and columns counts for groups 1, 2 and 3 are separate properties rather than a
        /// collection, as are the distance properties that follow. Adding a group therefore means
        /// adding each of these properties again with a new suffix.
        /// </summary>
        public short? GDNoLinesDiag1 { get; set; }
        public short? GDNoColumnsDiag1 { get; set; }
        public short? GDNoLinesDiag2 { get; set; }
        public short? GDNoColumnsDiag2 { get; set; }
        public short? GDNoLinesDiag3 { get; set; }
        public short? GDNoColumnsDiag3 { get; set; }
        public float? DistBoltDiag1 { get; set; }
        public float? IntermedDistLines1 { get; set; }
        public float? DistBoltGusset1 { get; set; }
        public float? EdgeDist1 { get; set; }
        public float? IntermedDistCols1 { get; set; }
        public float? DistBoltDiag2 { get; set; }
        public float? IntermedDistLines2 { get; set; }
        public float? DistBoltGusset2 { get; set; }
        public float? EdgeDist2 { get; set; }
        public float? IntermedDistCols2 { get; set; }
        public float? DistBoltDiag3 { get; set; }
        public float? IntermedDistLines3 { get; set; }
        public float? DistBoltGusset3 { get; set; }
        public float? EdgeDist3 { get; set; }
        public float? IntermedDistCols3 { get; set; }
        public float? Projection1 { get; set; }
        public float? Projection2 { get; set; }
        public float? Projection3 { get; set; }
        public float? Projection4 { get; set; }
        public int? ParallelGussetPlate { get; set; }
        public float? Height { get; set; }
        public float? Projection5 { get; set; }
        public float? Projection6 { get; set; }
        public float? Projection7 { get; set; }
        public float? Length { get; set; }
        public double? BeamGussetWeldTh { get; set; }
        public short? BeamGussetWeldLocation { get; set; }
        public float? Diag2GussetWeldTh { get; set; }
        public short? Diag2GussetWeldLocation { get; set; }
        public float? Diag1GussetWeldTh { get; set; }
        public short? Diag1GussetWeldLocation { get; set; }
        public float? Diag1WeldLength { get; set; }
        public float? Diag3GussetWeldTh { get; set; }
        public short? Diag3GussetWeldLocation { get; set; }
        public float? Diag3WeldLength { get; set; }
        //Bolts
        public int? BGConnectionType { get; set; }
        public double? BGDiameter { get; set; }
        /// <summary>
        /// The GD bolt strings are limited to 15 characters and these BG strings to 50, so the same
        /// text can pass here and fail validation on the matching GD property.
        /// </summary>
        [StringLength(50)]
        public string? BGBoltsStandard { get; set; }
        [StringLength(50)]
        public string? BGBoltsMaterial { get; set; }
        [StringLength(50)]
        public string? BGBoltsSet { get; set; }
        public int? BGBoltLocalisation { get; set; }
        public int? BoltsInGroup1Along { get; set; }
        public double? Dist4Gr1 { get; set; }
        public int? BoltsInGroup2Along { get; set; }
        public double? Dist4Gr2 { get; set; }
        public int? BoltsPositionAlong { get; set; }
        public double? DistBtwGroups { get; set; }
        public double? DistGussetBoltAlong { get; set; }
        public double? Offset { get; set; }
        /// <summary>
        /// Nothing in the class limits int? settings like this one to particular codes. Any int, or
        /// null, is accepted and stored as it is.
        /// </summary>
        public int? CreateBoltsInside { get; set; }
        public double? Trusquinage { get; set; }
        public int? NoBoltsAcross { get; set; }
        public double? DistBtwBoltsAcross { get; set; }
        public double? DistGussetBoltAcross { get; set; }
        //Gusset2ndPlates
        public double? Projection8 { get; set; }
        public double? Projection9 { get; set; }
        public double? Diag2WeldLength { get; set; }
        public double? ContourGap { get; set; }
        public int? ParallelContour { get; set; }
        public int? GussetPlCentered { get; set; }
        public double? GussetPlContourGap { get; set; }
        public int? GussetPlRoundContour { get; set; }
        public int? CoverPlate { get; set; }
        public double? CovPlThick { get; set; }
        public int? CovPlLayout { get; set; }
        public double? CovPlProjection { get; set; }
        public double? CovPlTotal { get; set; }
        public int? CovPlCreateChamfer { get; set; }
        public double? CovPlChamferSize { get; set; }
        public double? WeldCoverTube { get; set; }
        public double? WeldCoverGusset { get; set; }
        public int? CreateEndPlatePg9 { get; set; }
        public double? ThicknessPg9 { get; set; }
        public int? WidthLayoutPg9 { get; set; }
        public double? WidthPg9 { get; set; }
        public double? WidthOffset1Pg9 { get; set; }
        public double? WidthOffset2Pg9 { get; set; }
        public int? HeightLayoutPg9 { get; set; }
        public double? HeightPg9 { get; set; }
        public double? HeightOffset1Pg9 { get; set; }
        public double? HeightOffset2Pg9 { get; set; }
        public int? BoltLayout { get; set; }
        public int? BoltsOnGaugeLine { get; set; }
        public double? Gauge { get; set; }
        public double? EdgeDistance1 { get; set; }
        public double? EdgeDistance2 { get; set; }
        public double? Offset1 { get; set; }
        public int? NumberOfBolts { get; set; }
        public double? IntermediateDistance { get; set; }
        public double? EdgeDistance3 { get; set; }
        public double? EdgeDistance4 { get; set; }
        public double? Offset2 { get; set; }
        public double? BoltsDiameter { get; set; }
        /// <summary>
        /// These three bolt strings allow up to 250 characters, which is longer than the GD and BG
        /// bolt strings allow.
        /// </summary>
        [StringLength(250)]
        public string? BoltsStandard { get; set; }
        [StringLength(250)]
        public string? BoltsMaterial { get; set; }
        [StringLength(250)]
        public string? BoltsSet { get; set; }
        public int? SlottedParts { get; set; }
        public int? SlotDirection { get; set; }
        public double? SlotOffset { get; set; }
        public double? SlotLength { get; set; }
        public int? Stiffener { get; set; }
        public double? Thickness { get; set; }
        public double? Offset1FromMain { get; set; }
        public double? Offset1FromPlate { get; set; }
        public double? Offset2FromMain { get; set; }
        public double? Offset2FromPlate { get; set; }
        public double? Stiffener1Width { get; set; }
        public double? Stiffener2Width { get; set; }
        /// <summary>
        /// Reinforcement plates 1, 2 and 3 each repeat the same ten properties with a suffix. A
        /// reader that handles one plate has to be repeated or extended for the other two.
        /// </summary>
        public int? CreateRP1 { get; set; }
        public double? ThicknessRP1 { get; set; }
        public int? LengthStartLayoutRP1 { get; set; }
        public int? LengthLayoutRP1 { get; set; }
        public double? StartDistanceRP1 { get; set; }
        public double? EndDistanceRP1 { get; set; }
        public double? LengthRP1 { get; set; }
        public int? WidthLayoutRP1 { get; set; }
        public double? ProjectionRP1 { get; set; }
        public double? WidthRP1 { get; set; }
        public int? CreateRP2 { get; set; }
        public double? ThicknessRP2 { get; set; }
        public int? LengthStartLayoutRP2 { get; set; }
        public int? LengthLayoutRP2 { get; set; }
        public double? StartDistanceRP2 { get; set; }
        public double? EndDistanceRP2 { get; set; }
        public double? LengthRP2 { get; set; }
        public int? WidthLayoutRP2 { get; set; }
        public double? ProjectionRP2 { get; set; }
        public double? WidthRP2 { get; set; }
        public int? CreateRP3 { get; set; }
        public double? ThicknessRP3 { get; set; }
        public int? LengthStartLayoutRP3 { get; set; }
        public int? LengthLayoutRP3 { get; set; }
        public double? StartDistanceRP3 { get; set; }
        public double? EndDistanceRP3 { get; set; }
        public double? LengthRP3 { get; set; }
        public int? WidthLayoutRP3 { get; set; }
        public double? ProjectionRP3 { get; set; }
        public double? WidthRP3 { get; set; }
        /// <summary>
        /// Each of these three settings is an independent nullable int. Nothing in the class ties
        /// one of them to EdgeDistance1, EdgeDistance2 or EdgeDistance3.
        /// </summary>
        public int? SettingsForEdgeDistance1 { get; set; }
        public int? SettingsForEdgeDistance2 { get; set; }
        public int? SettingsForEdgeDistance3 { get; set; }
        //Stiffeners
        public int? Stiffener1Type { get; set; }
        public double? Stiffener1Thickness { get; set; }
        public double? Stiffener1Length { get; set; }
        public int? SlopedStiffener1 { get; set; }
        public int? Stiffener2Type { get; set; }
        public double? Stiffener2Thickness { get; set; }
        public double? Stiffener2Length { get; set; }
        public int? SlopedStiffener2 { get; set; }
        public int? Stiffener3Type { get; set; }
        public double? Stiffener3Thickness { get; set; }
        public double? Stiffener3Length { get; set; }
        public int? Stiffener1Justification { get; set; }
        public int? Stiffener2Justification { get; set; }
        public int? Stiffener3Justification { get; set; }
        /// <summary>
        /// The web and flange welds each pair a double? thickness with an int? type. Either half
        /// can be null while the other is set.
        /// </summary>
        public double? WeldThicknessWeb { get; set; }
        public int? WeldAtWebType { get; set; }
        public double? WeldThicknessFlange { get; set; }
        public int? WeldAtFlangeType { get; set; }
        /// <summary>
        /// StiffChamferSize is stored separately from StiffCornerFinish. Nothing here links the
        /// two, so a chamfer size can be saved whatever the finish setting is.
        /// </summary>
        public int? StiffCornerFinish { get; set; }
        public double? StiffChamferSize { get; set; }
    }
}
