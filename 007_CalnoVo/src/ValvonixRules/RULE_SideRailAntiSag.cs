/*
 * Holds one row of rule settings as a plain data class: every member is an auto-implemented
 * property with no logic, so values move in and out only through whatever code reads, validates or
 * persists the object. The data-annotation attributes carry the only rules: an integer key that
 * the caller supplies, and a 255-character limit on each text property. Numeric settings are
 * nullable, so an unset value stays null rather than becoming zero, and each consumer must decide
 * what null means. Properties can be set in any order, and nothing here cross-checks related
 * fields.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Properties fall into repeated groups that differ only by suffix (RToR, EToR, TWire, and
    /// indexes 0 to 3). A change to one group usually needs the same change in its sibling groups.
    /// The class never copies values between groups and has no constructor logic, so a new instance
    /// starts with every nullable property null, every string null, and Key at 0.
    /// </summary>
    public class RULE_SideRailAntiSag
    {
        #region Public Properties as RuleItems 

        /// <summary>
        /// With DatabaseGeneratedOption.None the store does not create this value, so the caller
        /// must assign a unique key before saving. Left at the int default of 0, two new rows would
        /// both claim key 0 and the second save would collide with the first.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        /// <summary>
        /// Validators that read data annotations check the 255 limit, and frameworks such as Entity
        /// Framework also use it to size the column. A 256-character comment fails validation; this
        /// class does not truncate it.
        /// </summary>
        [StringLength(255)]
        public string Comment { get; set; }

        [StringLength(255)]
        public string FirstMember { get; set; }

        [StringLength(255)]
        public string SecondaryMember { get; set; }

        [StringLength(255)]
        public string FirstRail { get; set; }

        [StringLength(255)]
        public string EavesBeam { get; set; }

        /// <summary>
        /// Stored as a nullable int rather than a bool, so null, 0 and any other integer are all
        /// distinct values. Nothing here restricts it to 0 or 1, and readers must handle null as
        /// its own case.
        /// </summary>
        public int? UseDesignRules { get; set; }

        /// <summary>
        /// Width and height are nullable doubles with no range check, so negative or zero values
        /// are accepted as stored. No unit is fixed by this class.
        /// </summary>
        public double? StrutsAtRailWidth { get; set; }

        public double? StrutsAtRailHeight { get; set; }

        /// <summary>
        /// The count is not tied to StrutsAtRailDist1 to Dist3. For example, a count of 2 with all
        /// three distances set is a valid object here, so code that reads the distances should use
        /// the count to decide how many apply.
        /// </summary>
        public int? StrutsAtRailNumber { get; set; }

        public double? StrutsAtRailDist1 { get; set; }

        public double? StrutsAtRailDist2 { get; set; }

        public double? StrutsAtRailDist3 { get; set; }

        public double? StrutsAtRailEndDist { get; set; }

        [StringLength(255)]
        public string StrutClassRToR { get; set; }

        [StringLength(255)]
        public string StrutSectionRToR { get; set; }

        /// <summary>
        /// The bottom and top gaps are independent nullable values; the class does not check that
        /// they fit within StrutsAtRailHeight.
        /// </summary>
        public double? StrutBottomGapRToR { get; set; }

        public double? StrutTopGapRToR { get; set; }

        public int? StrutPositionRToR { get; set; }

        public double? StrutOffsetFromEdgeRToR { get; set; }

        public int? StrutPosOnRailRToR { get; set; }

        public double? StrutOffsetFromRailEdgeRToR { get; set; }

        public double? CleatWeldsRToR { get; set; }

        public int? WeldTypeRToR { get; set; }

        /// <summary>
        /// This flag sits beside full copies of both the index-0 and index-1 cleat settings. The
        /// class never fills the 1 block from the 0 block, so any "same as" behaviour must be
        /// applied by the code that reads this row.
        /// </summary>
        public int? CleatSameAsBottomRToR { get; set; }

        /// <summary>
        /// The index-0 block matches the index-1 block below it property for property, from class
        /// and section through to BackMark. Adding a property to one block normally means adding
        /// its twin to the other.
        /// </summary>
        [StringLength(255)]
        public string CleatClassRToR0 { get; set; }

        [StringLength(255)]
        public string CleatSectionRToR0 { get; set; }

        public int? CleatAlignmentRToR0 { get; set; }

        public int? CleatOrientationRToR0 { get; set; }

        public int? LongLegAtSecRToR0 { get; set; }

        public double? CleatEdge1RToR0 { get; set; }

        public double? CleatEdge2RToR0 { get; set; }

        public int? BoltLayoutRToR0 { get; set; }

        public double? BoltStartDistRToR0 { get; set; }

        /// <summary>
        /// The bolt count, start, intermediate and end distances are stored separately, with
        /// nothing deriving one from the others. For example, three bolts with given start and end
        /// distances still need an intermediate distance set explicitly if a reader uses it.
        /// </summary>
        public int? NumberOfBoltsRToR0 { get; set; }

        public double? BoltIntermediateDistRToR0 { get; set; }

        public double? BoltEndDistanceRToR0 { get; set; }

        public int? BoltsOnGaugeLineRToR0 { get; set; }

        public double? BackMarkRToR0 { get; set; }

        [StringLength(255)]
        public string CleatClassRToR1 { get; set; }

        [StringLength(255)]
        public string CleatSectionRToR1 { get; set; }

        public int? CleatAlignmentRToR1 { get; set; }

        public int? CleatOrientationRToR1 { get; set; }

        public int? LongLegAtSecRToR1 { get; set; }

        public double? CleatEdge1RToR1 { get; set; }

        public double? CleatEdge2RToR1 { get; set; }

        public int? BoltLayoutRToR1 { get; set; }

        public double? BoltStartDistRToR1 { get; set; }

        public int? NumberOfBoltsRToR1 { get; set; }

        public double? BoltIntermediateDistRToR1 { get; set; }

        public double? BoltEndDistanceRToR1 { get; set; }

        public int? BoltsOnGaugeLineRToR1 { get; set; }

        public double? BackMarkRToR1 { get; set; }

        /// <summary>
        /// One chamfer flag governs two width/height pairs, indexed 0 and 1 like the cleat blocks.
        /// </summary>
        public int? CleatChamfersRToR { get; set; }

        public double? ChamferWidthRToR0 { get; set; }

        public double? ChamferHeightRToR0 { get; set; }

        public double? ChamferWidthRToR1 { get; set; }

        public double? ChamferHeightRToR1 { get; set; }

        /// <summary>
        /// As with CleatSameAsBottomRToR, the flag does not copy the index-0 shim values into the
        /// index-1 set.
        /// </summary>
        public int? ShimSameAsBottomRToR { get; set; }

        public int? ShimPlateRToR0 { get; set; }

        public double? ShimThickRToR0 { get; set; }

        [StringLength(255)]
        public string ShimClassRToR0 { get; set; }

        [StringLength(255)]
        public string ShimSectionRToR0 { get; set; }

        public double? ShimHoleDiamRToR0 { get; set; }

        public double? ShimEdgeHorizRToR0 { get; set; }

        public double? ShimEdgeVertRToR0 { get; set; }

        public double? ShimLengthRToR0 { get; set; }

        public int? ShimPlateRToR1 { get; set; }

        public double? ShimThickRToR1 { get; set; }

        [StringLength(255)]
        public string ShimClassRToR1 { get; set; }

        [StringLength(255)]
        public string ShimSectionRToR1 { get; set; }

        public double? ShimHoleDiamRToR1 { get; set; }

        public double? ShimEdgeHorizRToR1 { get; set; }

        public double? ShimEdgeVertRToR1 { get; set; }

        public double? ShimLengthRToR1 { get; set; }

        /// <summary>
        /// Each bolt group is spread over four properties: a nullable diameter and three text
        /// fields. Any of them may be null on its own, so a consumer cannot assume that a diameter
        /// implies a standard, grade or assembly.
        /// </summary>
        public double? StrutCleatBottom_DiameterRToR { get; set; }

        [StringLength(255)]
        public string StrutCleatBottom_StandardRToR { get; set; }

        [StringLength(255)]
        public string StrutCleatBottom_GradeRToR { get; set; }

        [StringLength(255)]
        public string StrutCleatBottom_AssemblyRToR { get; set; }

        public double? StrutCleatTop_DiameterRToR { get; set; }

        [StringLength(255)]
        public string StrutCleatTop_StandardRToR { get; set; }

        [StringLength(255)]
        public string StrutCleatTop_GradeRToR { get; set; }

        [StringLength(255)]
        public string StrutCleatTop_AssemblyRToR { get; set; }

        public double? StrutMid_DiameterRToR { get; set; }

        [StringLength(255)]
        public string StrutMid_StandardRToR { get; set; }

        [StringLength(255)]
        public string StrutMid_GradeRToR { get; set; }

        [StringLength(255)]
        public string StrutMid_AssemblyRToR { get; set; }

        /// <summary>
        /// Two separate invert flags, one for top bolts and one for bottom bolts, each a nullable
        /// int with no restricted range.
        /// </summary>
        public int? InvertTopBolts { get; set; }

        public int? InvertBottomBolts { get; set; }

        /// <summary>
        /// The EToR set repeats the RToR strut, cleat and shim layout, adds the stiffener and brace
        /// cleat groups, and keeps only one shim block instead of two.
        /// </summary>
        [StringLength(255)]
        public string StrutClassEToR { get; set; }

        [StringLength(255)]
        public string StrutSectionEToR { get; set; }

        public double? StrutBottomGapEToR { get; set; }

        public double? StrutTopGapEToR { get; set; }

        public int? StrutPositionEToR { get; set; }

        public double? StrutOffsetFromEdgeEToR { get; set; }

        public int? StrutPosOnRailEToR { get; set; }

        public double? StrutOffsetFromRailEdgeEToR { get; set; }

        public double? CleatWeldsEToR { get; set; }

        public int? WeldTypeEToR { get; set; }

        /// <summary>
        /// CleatSameAsStrutBottom and CleatSameAsBottomEToR are two independent flags; the class
        /// applies neither one.
        /// </summary>
        public int? CleatSameAsStrutBottom { get; set; }

        public int? CleatSameAsBottomEToR { get; set; }

        [StringLength(255)]
        public string CleatClassEToR0 { get; set; }

        [StringLength(255)]
        public string CleatSectionEToR0 { get; set; }

        public int? CleatAlignmentEToR0 { get; set; }

        public int? CleatOrientationEToR0 { get; set; }

        public int? LongLegAtSecEToR0 { get; set; }

        public double? CleatEdge1EToR0 { get; set; }

        public double? CleatEdge2EToR0 { get; set; }

        public int? BoltLayoutEToR0 { get; set; }

        public double? BoltStartDistEToR0 { get; set; }

        public int? NumberOfBoltsEToR0 { get; set; }

        public double? BoltIntermediateDistEToR0 { get; set; }

        public double? BoltEndDistanceEToR0 { get; set; }

        public int? BoltsOnGaugeLineEToR0 { get; set; }

        public double? BackMarkEToR0 { get; set; }

        [StringLength(255)]
        public string CleatClassEToR1 { get; set; }

        [StringLength(255)]
        public string CleatSectionEToR1 { get; set; }

        public int? CleatAlignmentEToR1 { get; set; }

        public int? CleatOrientationEToR1 { get; set; }

        public int? LongLegAtSecEToR1 { get; set; }

        public double? CleatEdge1EToR1 { get; set; }

        public double? CleatEdge2EToR1 { get; set; }

        public int? BoltLayoutEToR1 { get; set; }

        public double? BoltStartDistEToR1 { get; set; }

        public int? NumberOfBoltsEToR1 { get; set; }

        public double? BoltIntermediateDistEToR1 { get; set; }

        public double? BoltEndDistanceEToR1 { get; set; }

        public int? BoltsOnGaugeLineEToR1 { get; set; }

        public double? BackMarkEToR1 { get; set; }

        public int? FlipTopCleat { get; set; }

        /// <summary>
        /// The stiffener cleat has two bolt counts and two intermediate distances, one pair for X
        /// and one for Y. For example, 2 by 3 bolts means NoOfBoltsEToR = 2 and NoOfBoltsYEToR = 3,
        /// each set explicitly.
        /// </summary>
        public int? StiffCleatEToR { get; set; }

        [StringLength(255)]
        public string StiffCleatClassEToR { get; set; }

        [StringLength(255)]
        public string StiffCleatSectionEToR { get; set; }

        public int? StiffCleatNoOfBoltsEToR { get; set; }

        public double? StiffCleatIntDistXEToR { get; set; }

        public double? StiffCleatEdgeDist1EToR { get; set; }

        public double? StiffCleatEdgeDist2EToR { get; set; }

        public double? StiffCleatWidthEToR { get; set; }

        public int? StiffCleatBoltlayoutEToR { get; set; }

        public double? StiffCleatStartDistEToR { get; set; }

        public int? StiffCleatNoOfBoltsYEToR { get; set; }

        public double? StiffCleatIntDistYEToR { get; set; }

        /// <summary>
        /// The brace cleat group is switched by this nullable int. Its class, section, edges and
        /// length stay stored even when the switch is 0 or null.
        /// </summary>
        public int? BraceCleatEToR { get; set; }

        [StringLength(255)]
        public string BraceCleatClassEToR { get; set; }

        [StringLength(255)]
        public string BraceCleatSectionEToR { get; set; }

        public int? BraceCleatMirrorEToR { get; set; }

        public int? BraceCleatCleatLayoutEToR { get; set; }

        public double? BraceCleatCleatEdge1EToR { get; set; }

        public double? BraceCleatCleatEdge2EToR { get; set; }

        public double? BraceCleatLengthEToR { get; set; }

        public int? BraceCleatBoltsOnGaugeEToR { get; set; }

        public double? BraceCleatBackMarkEToR { get; set; }

        public int? ShimPlateEToR { get; set; }

        public double? ShimThickEToR { get; set; }

        [StringLength(255)]
        public string ShimClassEToR { get; set; }

        [StringLength(255)]
        public string ShimSectionEToR { get; set; }

        public double? ShimHoleDiamEToR { get; set; }

        public double? ShimEdgeHorizEToR { get; set; }

        public double? ShimEdgeVertEToR { get; set; }

        public double? ShimLengthEToR { get; set; }

        public double? StrutCleatBottom_DiameterEToR { get; set; }

        [StringLength(255)]
        public string StrutCleatBottom_StandardEToR { get; set; }

        [StringLength(255)]
        public string StrutCleatBottom_GradeEToR { get; set; }

        [StringLength(255)]
        public string StrutCleatBottom_AssemblyEToR { get; set; }

        /// <summary>
        /// This top bolt group has an extra E prefix that the matching RToR group lacks. Code that
        /// maps the two sets by name pattern must account for that difference.
        /// </summary>
        public double? EStrutCleatTop_DiameterEToR { get; set; }

        [StringLength(255)]
        public string EStrutCleatTop_StandardEToR { get; set; }

        [StringLength(255)]
        public string EStrutCleatTop_GradeEToR { get; set; }

        [StringLength(255)]
        public string EStrutCleatTop_AssemblyEToR { get; set; }

        /// <summary>
        /// This is the bolt group for the stiffener cleat, using the same four-part layout as the
        /// other bolt groups.
        /// </summary>
        public double? StiffCleat_DiameterEToR { get; set; }

        [StringLength(255)]
        public string StiffCleat_StandardEToR { get; set; }

        [StringLength(255)]
        public string StiffCleat_GradeEToR { get; set; }

        [StringLength(255)]
        public string StiffCleat_AssemblyEToR { get; set; }

        /// <summary>
        /// There are seven level properties, Level1 to Level7, all nullable ints. Nothing ties how
        /// many are set to StrutsAtRailNumber.
        /// </summary>
        public int? Level1TieWire { get; set; }

        public int? Level2TieWire { get; set; }

        public int? Level3TieWire { get; set; }

        public int? Level4TieWire { get; set; }

        public int? Level5TieWire { get; set; }

        public int? Level6TieWire { get; set; }

        public int? Level7TieWire { get; set; }

        /// <summary>
        /// There are four wire placement flags (First, Second, Third and End), each stored
        /// independently as a nullable int.
        /// </summary>
        public int? WireInFirst { get; set; }

        public int? WireInSecond { get; set; }

        public int? WireInThird { get; set; }

        public int? WireInEnd { get; set; }

        /// <summary>
        /// The TWire shim is a single block with the same eight fields as the EToR shim. It is not
        /// shared with that block.
        /// </summary>
        public int? ShimPlateTWire { get; set; }

        public double? ShimThickTWire { get; set; }

        [StringLength(255)]
        public string ShimClassTWire { get; set; }

        [StringLength(255)]
        public string ShimSectionTWire { get; set; }

        public double? ShimHoleDiamTWire { get; set; }

        public double? ShimEdgeHorizTWire { get; set; }

        public double? ShimEdgeVertTWire { get; set; }

        public double? ShimLengthTWire { get; set; }

        [StringLength(255)]
        public string ClassTWire { get; set; }

        [StringLength(255)]
        public string SectionTWire { get; set; }

        public double? HorizOffsetTWire { get; set; }

        public double? VertOffsetTWire { get; set; }

        /// <summary>
        /// The two shortening values and LengthTWire are stored separately; the class does not
        /// compute the length from them.
        /// </summary>
        public double? Shortening1TWire { get; set; }

        public double? Shortening2TWire { get; set; }

        public double? LengthTWire { get; set; }

        /// <summary>
        /// The flag has no effect inside the class; the index-1 wire block below must still be
        /// filled explicitly if readers use it.
        /// </summary>
        public int? SameAsBottomTWire { get; set; }

        /// <summary>
        /// The index-0 and index-1 wire blocks each hold a switch, an allowance, an offset, two
        /// start distances and a four-part bolt group.
        /// </summary>
        public int? WireAtStrut0 { get; set; }

        public double? BracketAllowanceTWire0 { get; set; }

        public double? OffsetFromStrutTWire0 { get; set; }

        public double? StartDistEdge1TWire0 { get; set; }

        public double? StartDistEdge2TWire0 { get; set; }

        /// <summary>
        /// This extra fixing bolt group follows the same four-part layout as the strut bolt groups
        /// and is repeated for index 1.
        /// </summary>
        public double? ExtraFixingBolts_DiameterTWire0 { get; set; }

        [StringLength(255)]
        public string ExtraFixingBolts_StandardTWire0 { get; set; }

        [StringLength(255)]
        public string ExtraFixingBolts_GradeTWire0 { get; set; }

        [StringLength(255)]
        public string ExtraFixingBolts_AssemblyTWire0 { get; set; }

        public int? WireAtStrut1 { get; set; }

        public double? BracketAllowanceTWire1 { get; set; }

        public double? OffsetFromStrutTWire1 { get; set; }

        public double? StartDistEdge1TWire1 { get; set; }

        public double? StartDistEdge2TWire1 { get; set; }

        public double? ExtraFixingBolts_DiameterTWire1 { get; set; }

        [StringLength(255)]
        public string ExtraFixingBolts_StandardTWire1 { get; set; }

        [StringLength(255)]
        public string ExtraFixingBolts_GradeTWire1 { get; set; }

        [StringLength(255)]
        public string ExtraFixingBolts_AssemblyTWire1 { get; set; }

        /// <summary>
        /// Three chained "same as" flags cover the bottom, top-front and top-rear copes. Like the
        /// other flags, they leave the indexed cope values untouched.
        /// </summary>
        public int? CopeBottomSameAsFront { get; set; }

        public int? CopeTopFrontSameAsBottom { get; set; }

        public int? CopeTopRearSameAsTopFront { get; set; }

        /// <summary>
        /// There are four cope blocks, indexes 0 to 3, with six properties each. The switch and
        /// both set-outs are ints; length, depth and radius are doubles. A radius of null and a
        /// radius of 0 are stored as different values.
        /// </summary>
        public int? Cope0 { get; set; }

        public int? CopeHorizSetOut0 { get; set; }

        public double? CopeDetailLength0 { get; set; }

        public int? CopeVertSetOut0 { get; set; }

        public double? CopeDetailDepth0 { get; set; }

        public double? CopeRadius0 { get; set; }

        public int? Cope1 { get; set; }

        public int? CopeHorizSetOut1 { get; set; }

        public double? CopeDetailLength1 { get; set; }

        public int? CopeVertSetOut1 { get; set; }

        public double? CopeDetailDepth1 { get; set; }

        public double? CopeRadius1 { get; set; }

        public int? Cope2 { get; set; }

        public int? CopeHorizSetOut2 { get; set; }

        public double? CopeDetailLength2 { get; set; }

        public int? CopeVertSetOut2 { get; set; }

        public double? CopeDetailDepth2 { get; set; }

        public double? CopeRadius2 { get; set; }

        public int? Cope3 { get; set; }

        public int? CopeHorizSetOut3 { get; set; }

        public double? CopeDetailLength3 { get; set; }

        public int? CopeVertSetOut3 { get; set; }

        public double? CopeDetailDepth3 { get; set; }

        public double? CopeRadius3 { get; set; }

        /// <summary>
        /// This is the last text property and uses the same 255-character limit as the rest.
        /// </summary>
        [StringLength(255)]
        public string SystemInformationStrut { get; set; }


        #endregion


    }

}
