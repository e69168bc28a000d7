/*
 * Holds one row of apex double haunch rules as plain properties with no behavior: an int key the
 * caller assigns, text columns capped at 50 characters, and a long run of nullable doubles, shorts
 * and ints for plates, haunches, bolts, welds, stiffeners and holes. Every value other than Key is
 * nullable, so a row can leave any setting unset. Nothing in the class checks ranges or links
 * related columns; it only carries values between the store and the code that uses them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_ApexDoubleHaunch
    {
        /// <summary>
        /// Unlike the angle bracing rule, this key is an int, but DatabaseGeneratedOption.None
        /// still means the store makes no value, so each inserted row must carry a unique one.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        /// <summary>
        /// Every string here is capped at 50 characters by StringLength, and a longer value fails
        /// any validation that honors the attribute.
        /// </summary>
        [StringLength(50)]
        public string Comment { get; set; }

        [StringLength(50)]
        public string MainBeam { get; set; }

        [StringLength(50)]
        public string SecBeam { get; set; }

        /// <summary>
        /// Settings like this are nullable shorts rather than enums or bools, so any value from
        /// -32768 to 32767 can be stored, and the class gives no meaning to particular numbers.
        /// </summary>
        public short? EndPlateLengthType { get; set; }

        public short? EndPlateWidthType { get; set; }

        public short? EndPlate2Angles { get; set; }

        /// <summary>
        /// A null dimension means no value, not 0.0, so callers must check HasValue before using it
        /// in arithmetic.
        /// </summary>
        public double? EndPlateThickness { get; set; }

        public double? EndPlateLength { get; set; }

        public double? EndPlateGap { get; set; }

        public double? EndPlateProjTop { get; set; }

        public double? EndPlateProjBottom { get; set; }

        public double? EndPlateWidth { get; set; }

        public double? EndPlateProjLeft { get; set; }

        public double? EndPlateProjRight { get; set; }

        /// <summary>
        /// The top group from here and the bottom group starting at SameAsRafterBottom have
        /// matching column sets under Top and Bottom suffixes.
        /// </summary>
        public short? SameAsRafterTop { get; set; }

        [StringLength(50)]
        public string HaunchClassTop { get; set; }

        [StringLength(50)]
        public string HaunchSectionTop { get; set; }

        public double? LengthHaunchTop { get; set; }

        public double? HeightHaunchTop { get; set; }

        public double? ChamferTop1 { get; set; }

        public double? ChamferTop2 { get; set; }

        public double? ChamferTop3 { get; set; }

        public short? LengthSettings4Top { get; set; }

        public short? HeightSettings4Top { get; set; }

        public short? HaunchType { get; set; }

        public short? SameSide { get; set; }

        public short? SameAsRafterBottom { get; set; }

        [StringLength(50)]
        public string HaunchClassBottom { get; set; }

        [StringLength(50)]
        public string HaunchSectionBottom { get; set; }

        public double? LengthHaunchBottom { get; set; }

        public double? HeightHaunchBottom { get; set; }

        public double? ChamferBottom1 { get; set; }

        public double? ChamferBottom2 { get; set; }

        public double? ChamferBottom3 { get; set; }

        public short? LengthSettings4Bottom { get; set; }

        public short? HeightSettings4Bottom { get; set; }

        public double? FlangePlateThicknessTop { get; set; }

        public double? FlangePlateWidthTop { get; set; }

        public double? WebPlateThicknessTop { get; set; }

        public double? FlangePlateThicknessBottom { get; set; }

        public double? FlangePlateWidthBottom { get; set; }

        public double? WebPlateThicknessBottom { get; set; }

        /// <summary>
        /// The plate columns below come in Top and Bottom sets of thickness, width, length and gap,
        /// each nullable on its own.
        /// </summary>
        public short? AdditionalplateunderHaunch { get; set; }

        public short? SameForBothSides { get; set; }

        public double? ThicknessPlateTop { get; set; }

        public double? WidthPlateTop { get; set; }

        public double? LengthPlateTop { get; set; }

        public double? GapPlateTop { get; set; }

        public double? ThicknessPlateBottom { get; set; }

        public double? WidthPlateBottom { get; set; }

        public double? LengthPlateBottom { get; set; }

        public double? GapPlateBottom { get; set; }

        public double? BoltsDiameter { get; set; }

        /// <summary>
        /// Bolt type, assembly and grade are free text up to 50 characters, and the class does not
        /// check them against any list.
        /// </summary>
        [StringLength(50)]
        public string BoltsType { get; set; }

        [StringLength(50)]
        public string BoltsAssembly { get; set; }

        [StringLength(50)]
        public string BoltsGrade { get; set; }

        public double? HorizontalDistance { get; set; }

        public double? IntermedDistance { get; set; }

        /// <summary>
        /// Counts are nullable shorts, so null and 0 are separate states, and no rule ties the four
        /// NumberPerXAxis values to NumberPerSide.
        /// </summary>
        public short? NumberPerSide { get; set; }

        public short? NumberPerXAxis1 { get; set; }

        public short? NumberPerXAxis2 { get; set; }

        public short? NumberPerXAxis3 { get; set; }

        public short? NumberPerXAxis4 { get; set; }

        public short? InvertBolts { get; set; }

        public short? DistanceBolts { get; set; }

        public short? MergePlatePerGroup { get; set; }

        /// <summary>
        /// The numbered series run 1 to 4 for reinforcing groups, start distances and inter
        /// distances, so a fifth group means adding a property to each series.
        /// </summary>
        public short? ReinforcingPlatesGroup1 { get; set; }

        public short? ReinforcingPlatesGroup2 { get; set; }

        public short? ReinforcingPlatesGroup3 { get; set; }

        public short? ReinforcingPlatesGroup4 { get; set; }

        public double? StartDistance1 { get; set; }

        public double? StartDistance2 { get; set; }

        public double? StartDistance3 { get; set; }

        public double? StartDistance4 { get; set; }

        public double? InterDist1 { get; set; }

        public double? InterDist2 { get; set; }

        public double? InterDist3 { get; set; }

        public double? InterDist4 { get; set; }

        public double? ReinforcingLengthPlates { get; set; }

        public double? ThicknessReinforcingPlate { get; set; }

        /// <summary>
        /// Welds come as eight numbered type columns and eight numbered size columns, and the class
        /// itself does not pair WeldTypeN with WeldSizeN.
        /// </summary>
        public short? WeldType1 { get; set; }

        public short? WeldType2 { get; set; }

        public short? WeldType3 { get; set; }

        public short? WeldType4 { get; set; }

        public short? WeldType5 { get; set; }

        public short? WeldType6 { get; set; }

        public short? WeldType7 { get; set; }

        public short? WeldType8 { get; set; }

        public double? WeldSize1 { get; set; }

        public double? WeldSize2 { get; set; }

        public double? WeldSize3 { get; set; }

        public double? WeldSize4 { get; set; }

        public double? WeldSize5 { get; set; }

        public double? WeldSize6 { get; set; }

        public double? WeldSize7 { get; set; }

        public double? WeldSize8 { get; set; }

        public short? AllAroundForEndPlate { get; set; }

        /// <summary>
        /// Stiffener columns split again into Top and Bottom blocks, each with two numbered
        /// thickness, length, sloped, justification and type entries plus shared size and corner
        /// settings.
        /// </summary>
        public double? ThicknessStiffenerTop1 { get; set; }

        public double? ThicknessStiffenerTop2 { get; set; }

        public double? LengthStiffenerTop1 { get; set; }

        public double? LengthStiffenerTop2 { get; set; }

        public double? HeightStiffSizeTop { get; set; }

        public double? WidthStiffSizeTop { get; set; }

        public double? CornerSizeTop { get; set; }

        public short? SlopedTop1 { get; set; }

        public short? SlopedTop2 { get; set; }

        public short? JustificationTop1 { get; set; }

        public short? JustificationTop2 { get; set; }

        public short? StiffenerTypeTop1 { get; set; }

        public short? StiffenerTypeTop2 { get; set; }

        public short? ChamferStiffTop { get; set; }

        public short? CornerFinishTop { get; set; }

        public double? ThicknessStiffenerBottom1 { get; set; }

        public double? ThicknessStiffenerBottom2 { get; set; }

        public double? LengthStiffenerBottom1 { get; set; }

        public double? LengthStiffenerBottom2 { get; set; }

        public double? HeightStiffSizeBottom { get; set; }

        public double? WidthStiffSizeBottom { get; set; }

        public double? CornerSizeBottom { get; set; }

        public short? SlopedBottom1 { get; set; }

        public short? SlopedBottom2 { get; set; }

        public short? JustificationBottom1 { get; set; }

        public short? JustificationBottom2 { get; set; }

        public short? StiffenerTypeBottom1 { get; set; }

        public short? StiffenerTypeBottom2 { get; set; }

        public short? ChamferStiffBottom { get; set; }

        public short? CornerFinishBottom { get; set; }

        /// <summary>
        /// Galvanizing, web hole and punch mark settings mix short flags with double sizes, and a
        /// size can hold a value while its flag is null or zero, since nothing here enforces the
        /// link.
        /// </summary>
        public short? CreateGalvanizingHoles { get; set; }

        public short? GalvanizingArrangement { get; set; }

        public double? GalvanizingDiameter { get; set; }

        public double? WebCutSize { get; set; }

        public double? WebHolesHorizDist { get; set; }

        public double? WebHolesOffsetFromEnd { get; set; }

        public short? CreatePunchMarks { get; set; }

        public short? FlangeCenter4EndPlate { get; set; }

        public double? PunchMarksDiameter { get; set; }

        public double? StiffenerFlangeGap { get; set; }

        public double? BeamStiffenerAtWeb { get; set; }

        public double? BeamStiffenerAtPlate { get; set; }

        /// <summary>
        /// From here several settings are nullable ints instead of shorts, so they map to a wider
        /// integer column, and changing a property's type alters the mapped schema.
        /// </summary>
        public int? WeldStiffenerAtWeb { get; set; }

        public int? WeldStiffenerAtPlate { get; set; }

        public int? StiffenerSide { get; set; }

        public int? StiffenerMember { get; set; }

        public double? BeamStiffenerThickness { get; set; }

        public double? BeamStiffenerWidth { get; set; }

        public double? BeamStiffenerHeight { get; set; }

        public int? StiffenerPerpendicular { get; set; }

        public int? StiffenerCornerFinish { get; set; }

        public double? SizeOfCornerFinish { get; set; }

        public double? BeamStiffenerChamferHeight { get; set; }

        public double? BeamStiffenerChamferWidth { get; set; }

        /// <summary>
        /// Like the other beam stiffener sizes, this nullable double has no default, so a new
        /// instance starts with it null.
        /// </summary>
        public double? BeamStiffenerOffset { get; set; }
    }
}
