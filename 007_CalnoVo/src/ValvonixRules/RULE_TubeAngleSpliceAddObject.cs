/*
 * A flat record of connection settings in which every column of a stored row is one public
 * property. It uses data-annotation attributes for the key, the column names and the string
 * lengths. The class has no methods, so whatever reads or writes it fills and consumes the
 * properties directly. Comments in the body split the fields into groups: general parameters, one
 * plate connection, bolts, welds, two connection ends, cover plate and stiffeners. Apart from the
 * key, every property is nullable, so a column with no value reads back as null rather than as 0
 * or an empty string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// The fields are plain auto-properties with no defaults or cross-field checks. Any rule tying
    /// one setting to another, such as a count matching a list of distances, has to be enforced by
    /// the code that uses this class.
    /// </summary>
    public class RULE_TubeAngleSpliceAddObject
    {
        // General Parameters:

        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        /// <summary>
        /// StringLength(255) makes validation reject longer text, and schema tooling that reads the
        /// attribute uses it to size the column. A null value passes the length check.
        /// </summary>
        [StringLength(255)]
        public string? Comment { get; set; }
        [StringLength(255)]
        public string? Section { get; set; }

        /// <summary>
        /// The stored column name contains a hyphen, which a C# identifier cannot hold. The Column
        /// attribute maps this underscore-named property to that column, and renaming the property
        /// leaves the mapping intact.
        /// </summary>
        [StringLength(255), Column("Tie-Beam")]
        public string? Tie_Beam { get; set; }

        /// <summary>
        /// This is a second hyphenated column, mapped separately so that the two names stay
        /// distinct in the store.
        /// </summary>
        [StringLength(255), Column("Tie-Beam2")]
        public string? Tie_Beam2 { get; set; }

        /// <summary>
        /// Nullable value types let a missing setting stay null instead of falling back to 0. Code
        /// reading these values must check HasValue or supply its own fallback.
        /// </summary>
        public int? ShapeAtColumn { get; set; }
        public int? ShapeAtBeamOrPlate { get; set; }
        public int? DistanceLayout { get; set; }
        public int? AlignedToBasePlate { get; set; }
        public double? PlateOffset { get; set; }
        public int? CornerType { get; set; }
        public int? GussetCornerFinish { get; set; }
        public double? CornerSize { get; set; }
        public int? ContourType { get; set; }
        public double? ContourHeight { get; set; }
        public double? ContourWidth { get; set; }
        public double? GussetRadAngle { get; set; }
        public double? GussetPlateThickness { get; set; }
        public double? GussetProjection1 { get; set; }
        public double? GussetProjection2 { get; set; }
        public double? GussetUpperWidth { get; set; }
        public double? GussetHeight { get; set; }
        public double? GussetLowerWidth { get; set; }
        public double? OffsetFromPlateOrBeam { get; set; }
        public double? Projection { get; set; }
        public double? GussetGap { get; set; }
        public int? ContourParallel { get; set; }

        // Plate Connection 1 
        public int? PlateType_0 { get; set; }
        /// <summary>
        /// The _0 suffix tags every field of this plate-connection group, so the whole group can be
        /// found by that suffix. Its type, thickness, layout, projections and dimensions are stored
        /// independently of each other.
        /// </summary>
        public double? PlateThickness_0 { get; set; }
        public int? PlateLayout_0 { get; set; }
        public int? ProjectionsEquals_0 { get; set; }
        public double? PlateProjection1_0 { get; set; }
        public double? PlateProjection2_0 { get; set; }
        public double? PlateProjection3_0 { get; set; }
        public double? PlateProjection4_0 { get; set; }
        public double? PlateWidth_0 { get; set; }
        public double? PlateLength_0 { get; set; }
        public int? RoundSlotAtEnd_0 { get; set; }
        public double? PlateGap_0 { get; set; }
        /// <summary>
        /// The angle section class and size are free text limited to 255 characters. Nothing in
        /// this class checks that the size belongs to the class.
        /// </summary>
        [StringLength(255)]
        public string? AngleSectionClass_0 { get; set; }
        [StringLength(255)]
        public string? AngleSectionSize_0 { get; set; }
        public int? LongLegSide_0 { get; set; }
        public int? AngleGap_0 { get; set; }
        public int? CutBackLayout_0 { get; set; }
        public double? CutBack_0 { get; set; }
        /// <summary>
        /// GB_ fields hold one bolt group: a create flag, counts and spacings along and oblong, a
        /// length, staggering and gauge-line placement.
        /// </summary>
        public int? GB_CreateBolts_0 { get; set; }
        public int? GB_NumberOfBoltsAlong_0 { get; set; }
        public double? GB_EdgeDistanceAngle_0 { get; set; }
        public double? GB_IntermediateDistanceAlong_0 { get; set; }
        public double? GB_EdgeDistanceGusset_0 { get; set; }
        public double? GB_Length_0 { get; set; }
        public int? GB_Staggering_0 { get; set; }
        public int? GB_NumberOfBoltsOblong_0 { get; set; }
        public int? GB_BoltsOnGaugeLine_0 { get; set; }
        public double? GB_EdgeDistanceOblong_0 { get; set; }
        public double? GB_IntermediateDistanceOblong_0 { get; set; }
        /// <summary>
        /// DB_ fields repeat the GB_ pattern for a second bolt group. They share the count,
        /// spacing, length, staggering and oblong fields, but their edge distances differ: DB_ has
        /// DistanceGussetDiagonal, EdgeDistanceFromGusset and EdgeDistance where GB_ has
        /// EdgeDistanceAngle and EdgeDistanceGusset.
        /// </summary>
        public int? DB_CreateBolts_0 { get; set; }
        public int? DB_NumberOfBoltsAlong_0 { get; set; }
        public double? DB_DistanceGussetDiagonal_0 { get; set; }
        public double? DB_EdgeDistanceFromGusset_0 { get; set; }
        public double? DB_IntermediateDistanceAlong_0 { get; set; }
        public double? DB_EdgeDistance_0 { get; set; }
        public double? DB_Length_0 { get; set; }
        public int? DB_Staggering_0 { get; set; }
        public int? DB_NumberOfBoltsOblong_0 { get; set; }
        public int? DB_BoltsOnGaugeLine_0 { get; set; }
        public double? DB_EdgeDistanceOblong_0 { get; set; }
        public double? DB_IntermediateDistanceOblong_0 { get; set; }

        // Bolts
        public double? BoltDiameter { get; set; }
        /// <summary>
        /// Bolt type, grade and assembly are separate free-text columns, so any valid combination
        /// has to be checked by the code that uses them.
        /// </summary>
        [StringLength(255)]
        public string? BoltType { get; set; }
        [StringLength(255)]
        public string? BoltGrade { get; set; }
        [StringLength(255)]
        public string? BoltAssembly { get; set; }
        public int? BoltInverted { get; set; }
        public int? BoltLocationAtGusset { get; set; }
        public int? BoltLocationAtDiagonal { get; set; }

        // Welds
        public int? WeldType1 { get; set; }
        /// <summary>
        /// The weld settings form four numbered sets of type, size and location. Each size name
        /// states which two parts that weld joins, and the three fields of one set belong together.
        /// </summary>
        public double? WeldPlateDiagonal { get; set; }
        public int? WeldLocation1 { get; set; }
        public int? WeldType2 { get; set; }
        public double? WeldGussetAngle { get; set; }
        public int? WeldLocation2 { get; set; }
        public int? WeldType3 { get; set; }
        public double? WeldAnglePlate { get; set; }
        public int? WeldLocation3 { get; set; }
        public int? WeldType4 { get; set; }
        public double? WeldAngleDiagonal { get; set; }
        public int? WeldLocation4 { get; set; }

        // Connection
        public int? CON_ConnectionAtMember1 { get; set; }
        /// <summary>
        /// Each CON_ pair stores how one member connects and where its weld goes, with member 1 and
        /// member 2 kept in parallel fields.
        /// </summary>
        public int? CON_WeldLocation1 { get; set; }
        public int? CON_ConnectionAtMember2 { get; set; }
        public int? CON_WeldLocation2 { get; set; }

        /// <summary>
        /// This is a single text column rather than numeric fields, so any structure inside it is
        /// interpreted by whatever reads it.
        /// </summary>
        [StringLength(255)]
        public string? BoltsConnParameters1 { get; set; }

        // Connection - Connection End 1
        public double? CON1_ThicknessEndPlate { get; set; }
        /// <summary>
        /// The CON1_ end-plate fields pair each layout selector with a size and two offsets, first
        /// for width and then for height. The bolt layout, gauge, edge distances, count and spacing
        /// follow, then the slot settings.
        /// </summary>
        public int? CON1_WidthLayoutEndPlate { get; set; }
        public double? CON1_WidthEndPlate { get; set; }
        public double? CON1_WidthOffset1EndPlate { get; set; }
        public double? CON1_WidthOffset2EndPlate { get; set; }
        public int? CON1_HeightLayoutEndPlate { get; set; }
        public double? CON1_HeightEndPlate { get; set; }
        public double? CON1_HeightOffset1EndPlate { get; set; }
        public double? CON1_HeightOffset2EndPlate { get; set; }
        public int? CON1_BoltLayoutEndPlate { get; set; }
        public int? CON1_BoltsOnGaugeLineEndPlate { get; set; }
        public double? CON1_GaugeEndPlate { get; set; }
        public double? CON1_EdgeDistance1EndPlate { get; set; }
        public double? CON1_EdgeDistance2EndPlate { get; set; }
        public double? CON1_Offset1EndPlate { get; set; }
        public int? CON1_NumberOfBoltsEndPlate { get; set; }
        public double? CON1_IntermediateDistanceEndPlate { get; set; }
        public double? CON1_EdgeDistance3EndPlate { get; set; }
        public double? CON1_EdgeDistance4EndPlate { get; set; }
        public double? CON1_Offset2EndPlate { get; set; }
        public int? CON1_SlottedParts { get; set; }
        public int? CON1_SlotDirection { get; set; }
        public double? CON1_SlotOffset { get; set; }
        public double? CON1_SlotLength { get; set; }

        // Clip Angle
        public int? CON1_NoOfAngles { get; set; }
        /// <summary>
        /// The CON1_ clip-angle group records the angle count and section, which leg is long, and
        /// set-out, back mark and clearance toward the main member and toward the gusset.
        /// </summary>
        [StringLength(255)]
        public string? CON1_AngleSectionClass { get; set; }
        [StringLength(255)]
        public string? CON1_AngleSectionSize { get; set; }
        public int? CON1_LongLegSide { get; set; }
        public int? CON1_SetOutAtMain { get; set; }
        public double? CON1_BackMark1 { get; set; }
        public double? CON1_ClipClearanceToMain { get; set; }
        public int? CON1_SetOutAtGusset { get; set; }
        public double? CON1_BackMark2 { get; set; }
        public double? CON1_ClipClearanceToGusset { get; set; }

        // Bolts on Clip Angle
        public int? CON1_SetOut { get; set; }
        /// <summary>
        /// These are bolts on the CON1 clip angle, with set-out, count, two edge distances, spacing
        /// and stagger. Its slot fields carry a 2 suffix to keep them apart from the end-plate slot
        /// fields in the same CON1_ group.
        /// </summary>
        public double? CON1_SetOutDistance { get; set; }
        public int? CON1_NumberOfBolts { get; set; }
        public double? CON1_EdgeDistance1 { get; set; }
        public double? CON1_Spacing { get; set; }
        public double? CON1_EdgeDistance2 { get; set; }
        public int? CON1_BoltStagger { get; set; }
        public double? CON1_ClipAngleLength { get; set; }
        public int? CON1_SlottedParts2 { get; set; }
        public int? CON1_SlotDirection2 { get; set; }
        public double? CON1_SlotOffset2 { get; set; }
        public double? CON1_SlotLength2 { get; set; }

        // Connection - Connection End 2
        public double? CON2_ThicknessEndPlate { get; set; }
        /// <summary>
        /// Every CON2_ field matches a CON1_ field of the same name and type, one for one. A field
        /// added to or changed in one end usually needs the same change in the other so the two
        /// stay symmetric.
        /// </summary>
        public int? CON2_WidthLayoutEndPlate { get; set; }
        public double? CON2_WidthEndPlate { get; set; }
        public double? CON2_WidthOffset1EndPlate { get; set; }
        public double? CON2_WidthOffset2EndPlate { get; set; }
        public int? CON2_HeightLayoutEndPlate { get; set; }
        public double? CON2_HeightEndPlate { get; set; }
        public double? CON2_HeightOffset1EndPlate { get; set; }
        public double? CON2_HeightOffset2EndPlate { get; set; }
        public int? CON2_BoltLayoutEndPlate { get; set; }
        public int? CON2_BoltsOnGaugeLineEndPlate { get; set; }
        public double? CON2_GaugeEndPlate { get; set; }
        public double? CON2_EdgeDistance1EndPlate { get; set; }
        public double? CON2_EdgeDistance2EndPlate { get; set; }
        public double? CON2_Offset1EndPlate { get; set; }
        public int? CON2_NumberOfBoltsEndPlate { get; set; }
        public double? CON2_IntermediateDistanceEndPlate { get; set; }
        public double? CON2_EdgeDistance3EndPlate { get; set; }
        public double? CON2_EdgeDistance4EndPlate { get; set; }
        public double? CON2_Offset2EndPlate { get; set; }
        public int? CON2_SlottedParts { get; set; }
        public int? CON2_SlotDirection { get; set; }
        public double? CON2_SlotOffset { get; set; }
        public double? CON2_SlotLength { get; set; }

        // Clip Angle
        public int? CON2_NoOfAngles { get; set; }
        /// <summary>
        /// The CON2 clip-angle section is free text, like its CON1 counterpart, capped at 255
        /// characters.
        /// </summary>
        [StringLength(255)]
        public string? CON2_AngleSectionClass { get; set; }
        [StringLength(255)]
        public string? CON2_AngleSectionSize { get; set; }
        public int? CON2_LongLegSide { get; set; }
        public int? CON2_SetOutAtMain { get; set; }
        public double? CON2_BackMark1 { get; set; }
        public double? CON2_ClipClearanceToMain { get; set; }
        public int? CON2_SetOutAtGusset { get; set; }
        public double? CON2_BackMark2 { get; set; }
        public double? CON2_ClipClearanceToGusset { get; set; }

        // Bolts on Clip Angle
        public int? CON2_SetOut { get; set; }
        public double? CON2_SetOutDistance { get; set; }
        public int? CON2_NumberOfBolts { get; set; }
        public double? CON2_EdgeDistance1 { get; set; }
        public double? CON2_Spacing { get; set; }
        public double? CON2_EdgeDistance2 { get; set; }
        public int? CON2_BoltStagger { get; set; }
        public double? CON2_ClipAngleLength { get; set; }
        public int? CON2_SlottedParts2 { get; set; }
        public int? CON2_SlotDirection2 { get; set; }
        public double? CON2_SlotOffset2 { get; set; }
        public double? CON2_SlotLength2 { get; set; }

        // Cover Plate
        public int? CoverPlate { get; set; }
        /// <summary>
        /// The cover plate has its own thickness, layout, projection and height and width, separate
        /// from the plate-connection dimensions.
        /// </summary>
        public double? CoverPlateThickness { get; set; }
        public int? CoverLayout { get; set; }
        public double? CoverPlateProjection { get; set; }
        public double? CoverPlateHeight { get; set; }
        public double? CoverPlateWidth { get; set; }

        /// <summary>
        /// The chamfer, the two cover weld sizes and the galvanizing holes each pair an integer
        /// setting with a measured value.
        /// </summary>
        public int? CreateChamferAtCorners { get; set; }
        public double? CapPlateChamferSize { get; set; }
        public double? WeldCoverTube { get; set; }
        public double? WeldCoverGusset { get; set; }
        public int? CreateGalvanizingHoles { get; set; }
        public double? HoleDiameter { get; set; }

        // Stiffeners 
        public int? Arrangement { get; set; }
        /// <summary>
        /// Stiffeners 1 and 2 each have their own type, thickness, length and slope setting, stored
        /// side by side under one Arrangement value.
        /// </summary>
        public int? Stiffener1Type { get; set; }
        public double? Stiffener1Thickness { get; set; }
        public double? Stiffener1Length { get; set; }
        public int? SlopedStiffener1 { get; set; }

        public int? Stiffener2Type { get; set; }
        public double? Stiffener2Thickness { get; set; }
        public double? Stiffener2Length { get; set; }
        public int? SlopedStiffener2 { get; set; }

        /// <summary>
        /// Justification is set per stiffener, while the web and flange welds, corner finish,
        /// chamfer and flange gap are shared by both.
        /// </summary>
        public int? Stiffener1Justification { get; set; }
        public int? Stiffener2Justification { get; set; }
        public double? WeldThicknessWeb { get; set; }
        public int? WeldAtWebType { get; set; }
        public double? WeldThicknessFlange { get; set; }
        public int? WeldAtFlangeType { get; set; }
        public int? StiffCornerFinish { get; set; }
        public double? StiffChamferSize { get; set; }
        /// <summary>
        /// The flange gap is the last column, and the class has nothing below it.
        /// </summary>
        public double? StiffenerFlangeGap { get; set; }
    }
}
