using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// One row of settings for a single flange-plate rule, stored as a database table. Every value
    /// except the key and the strings is nullable, so a row can hold only part of a rule, and a
    /// reader has to handle null for any field it uses. No constraints are placed on how the fields
    /// relate to one another; the only limits declared here are the string lengths in the
    /// attributes. Top and bottom groups are kept as separate, parallel columns rather than shared
    /// ones.
    /// </summary>
    public class RULE_MomentFlangePlate
    {
        #region General Plate

        /// <summary>
        /// This is a unique value for each rule
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        /// <summary>
        /// User to Describe the connection
        /// </summary>
        [StringLength(50)]
        public string Comment { get; set; }

        /// <summary>
        /// When set to Not Used the rule is not created and data is ignored
        /// </summary>
        public int? Plate { get; set; }

        /// <summary>
        /// Wall Plate connection type
        /// </summary>
        [Column("Tie-Beam")]
        [StringLength(128)]
        public string Tie_Beam { get; set; }

        /// <summary>
        /// First 8 Characters of the Column profile to Connect
        /// </summary>
        [Column("Tie-Beam2")]
        [StringLength(128)]
        public string Tie_Beam2 { get; set; }

        #endregion


        #region Plate Line

        /// <summary>
        /// Type of Plate Cutting
        /// </summary>
        public int? PlateConnectionType { get; set; }

        /// <summary>
        /// Thickness of the Plate
        /// </summary>
        public double? PlateThickness { get; set; }

        /// <summary>
        /// Shape of the Plate
        /// </summary>
        public int? PlateShape { get; set; }

        /// <summary>
        /// Finishing at corners when Creating Rectangular Plates
        /// </summary>
        public int? PlateCornerFinish { get; set; }

        /// <summary>
        /// Chamfer or Radius at Corners
        /// </summary>
        public double? PlateCornerDimension { get; set; }

        /// <summary>
        /// Gap from Column Flanges to First Row of Bolts
        /// </summary>
        public double? PlateOffsetFlanges { get; set; }

        /// <summary>
        /// Side Gap of Plate from Column Web to First Bolt Inside Row
        /// </summary>
        public double? PlateOffsetWeb { get; set; }

        /// <summary>
        /// Distance From Top of Beam to Top of Plate
        /// </summary>
        public double? PlateClearanceTop { get; set; }

        /// <summary>
        /// Distance From Bottom of Beam to Bottom of Plate
        /// </summary>
        public double? PlateClearanceBottom { get; set; }

        /// <summary>
        /// How to Layout Plate Holes from the Beam Compoents.
        /// Dependent on the Column profile used
        /// </summary>
        public int? PlateLayout { get; set; }

        /// <summary>
        /// Where to start and stop the Plate from the Beam Component.
        /// Dependent On the Column Profile used
        /// </summary>
        public int? PlateLayoutDist { get; set; }

        /// <summary>
        /// Layout Holes on the Beam slop
        /// </summary>
        public int? PlateAlignInSlope { get; set; }

        /// <summary>
        /// Number of Bolts on the Web side of the Plate
        /// </summary>
        public int? BoltsNo { get; set; }

        /// <summary>
        /// Distance from Beam Component edge to Row of Top Bolt
        /// </summary>
        public double? BoltsStartDist { get; set; }

        /// <summary>
        /// Space between Bolts on a column web row
        /// </summary>
        public double? BoltsSpacing { get; set; }

        /// <summary>
        /// Distance from last Bolt to edge of the Plate
        /// </summary>
        public double? BoltsLastEdge { get; set; }

        /// <summary>
        /// Length of the Plate measured from the inside to the outside edges of the column
        /// </summary>
        public double? PlateLength { get; set; }

        /// <summary>
        /// How to Layout Plate Holes from the Beam Compoents.
        /// Dependent on the Column profile used
        /// </summary>
        public int? PlateLayoutStraightDist { get; set; }

        /// <summary>
        /// Space between Array of Bolts on a straight column flange
        /// </summary>
        public double? PlateDistStraight { get; set; }

        /// <summary>
        /// Angle to Layout Bolts on a Polygon Flange
        /// </summary>
        public int? PlateAngleForPoly { get; set; }

        /// <summary>
        /// Spacing of Bolts on a Polygon Flange
        /// </summary>
        public double? PlateValueForPoly { get; set; }

        /// <summary>
        /// How to Layout Holes on the Flanges
        /// </summary>
        public int? PlateLayoutAcross { get; set; }

        /// <summary>
        /// Space Between Bolts on the Plate where it goes across the column flanges
        /// </summary>
        public int? PlateLayoutDistAcross { get; set; }

        /// <summary>
        /// Number of Bolts per side on the Web
        /// </summary>
        public int? BoltsPerSide { get; set; }

        /// <summary>
        /// Number of Bolts to place at the Plate Gage
        /// </summary>
        public int? BoltsOnGauge { get; set; }

        /// <summary>
        /// Distance from edge of Plate to Row of Bolts closest to the Plate Edge
        /// </summary>
        public double? GaugeDist { get; set; }

        /// <summary>
        /// Distance between Bolts across the Plate Width
        /// </summary>
        public double? BoltsSpacingAcross { get; set; }

        /// <summary>
        /// Distance from Column Flange to Bolts at the side of the Plate
        /// </summary>
        public double? BoltsEdgeDistAcross { get; set; }

        /// <summary>
        /// Extra Width of Plate beyond first bolts on plate left edge
        /// </summary>
        public double? Projection1 { get; set; }

        /// <summary>
        /// Extra Width of Plate beyond first bolts on plate right edge
        /// </summary>
        public double? Projection2 { get; set; }

        /// <summary>
        /// Width of Plate outside Edge of Outside Flanges
        /// </summary>
        public double? PlateWidth { get; set; }

        /// <summary>
        /// Diameter of Bolt Hole to be created in Column web or flange
        /// </summary>
        public double? BoltDiameter { get; set; }

        /// <summary>
        /// Bolt Diameter standard to be used
        /// </summary>
        [StringLength(50)]
        public string BoltStandard { get; set; }

        /// <summary>
        /// Material of the Bolt to find specifc hole dia
        /// </summary>
        [StringLength(50)]
        public string BoltMaterial { get; set; }

        /// <summary>
        /// Type of Bolt Set being used to find specifc hole dia
        /// </summary>
        [StringLength(50)]
        public string BoltSet { get; set; }

        /// <summary>
        /// Angle that Bolt will enter the Beam or Column
        /// </summary>
        public int? BoltInvert { get; set; }

        /// <summary>
        /// Size of Weld to be used on Top Side of Beam and Plate
        /// </summary>
        public double? WeldSizeTop { get; set; }

        /// <summary>
        /// Type of WEld to be used on the top side of the plate
        /// </summary>
        public int? WeldLocTop { get; set; }

        /// <summary>
        /// Size of weld to be used on the bottom side of beam and plate
        /// </summary>
        public double? WeldSizeBottom { get; set; }

        /// <summary>
        /// Weld Type to be used below plate to beam
        /// </summary>
        public int? WeldLocBottom { get; set; }

        /// <summary>
        /// How to Weld beam and plate on topside
        /// </summary>
        public int? SlotPartsTop { get; set; }

        /// <summary>
        /// Direction where Beam connects to the Column
        /// </summary>
        public int? SlotDirTop { get; set; }

        /// <summary>
        /// Location of Weld from back of Beam
        /// </summary>
        public double? SlotOffsetTop { get; set; }

        /// <summary>
        /// Width of Weld if gapped from object
        /// </summary>
        public double? SlotLengthTop { get; set; }

        /// <summary>
        /// How to Weld Beam and plate on the bottomside
        /// </summary>
        public int? SlotPartsBottom { get; set; }

        /// <summary>
        /// Direction where the Beam is welded to the Column
        /// </summary>
        public int? SlotDirBottom { get; set; }

        /// <summary>
        /// Distance from back of beam to location of weld
        /// </summary>
        public double? SlotOffsetBottom { get; set; }

        /// <summary>
        /// Width of Weld below Plate
        /// </summary>
        public double? SlotLengthBottom { get; set; }

        /// <summary>
        /// Duplicate Settings from Top of Plate to the Bottom
        /// </summary>
        public int? SameForBottom { get; set; }

        /// <summary>
        /// Bevel under Plate to Plate
        /// </summary>
        public int? PlateBevelTop { get; set; }

        /// <summary>
        /// Height of Bevel to Cut on Plate
        /// </summary>
        public double? BevelHeightTop { get; set; }

        /// <summary>
        /// Where to add the Bevel Cut
        /// </summary>
        public int? BevelWidthLayoutTop { get; set; }

        /// <summary>
        /// Width of the Bevel Cut
        /// </summary>
        public double? BevelWidthTop { get; set; }

        /// <summary>
        /// Angle of the Bevel Cut
        /// </summary>
        public double? BevelAngleTop { get; set; }

        /// <summary>
        /// How to Add the Bevel Cut
        /// </summary>
        public int? BevelCutTop { get; set; }

        /// <summary>
        /// Location of Bevel Welding
        /// </summary>
        public int? BevelWeldLocationTop { get; set; }

        /// <summary>
        /// Size of the Bevel Weld
        /// </summary>
        public double? BevelWeldSizeTop { get; set; }

        /// <summary>
        /// Type of Weld Preparation To Add
        /// </summary>
        [StringLength(50)]
        public string BevelWeldTypeTop { get; set; }

        /// <summary>
        /// Additional Weld Data to Be added
        /// </summary>
        [StringLength(50)]
        public string BevelAdditionalDataTop { get; set; }

        /// <summary>
        /// Bevel under Plate to Plate
        /// </summary>
        public int? PlateBevelBottom { get; set; }

        /// <summary>
        /// Height of Bevel to Cut on Plate
        /// </summary>
        public double? BevelHeightBottom { get; set; }

        /// <summary>
        /// Where to add the Bevel Cut
        /// </summary>
        public int? BevelWidthLayoutBottom { get; set; }

        /// <summary>
        /// Width of the Bevel Cut
        /// </summary>
        public double? BevelWidthBottom { get; set; }

        /// <summary>
        /// Angle of the Bevel Cut
        /// </summary>
        public double? BevelAngleBottom { get; set; }

        /// <summary>
        /// How to Add the Bevel Cut
        /// </summary>
        public int? BevelCutBottom { get; set; }

        /// <summary>
        /// Location of Bevel Welding
        /// </summary>
        public int? BevelWeldLocationBottom { get; set; }

        /// <summary>
        /// Size of the Bevel Weld
        /// </summary>
        public double? BevelWeldSizeBottom { get; set; }

        /// <summary>
        /// Type of Weld Preparation To Add
        /// </summary>
        [StringLength(50)]
        public string BevelWeldTypeBottom { get; set; }

        /// <summary>
        /// Additional Weld Data to Be added
        /// </summary>
        [StringLength(50)]
        public string BevelAdditionalDataBottom { get; set; }

        /// <summary>
        /// Strip Plate Connection to Beam
        /// </summary>
        public int? BackingTop { get; set; }

        /// <summary>
        /// Thickness of the Strip plate
        /// </summary>
        public double? BackingThicknessTop { get; set; }

        /// <summary>
        /// How to Layout the Strip Plates Length
        /// </summary>
        public int? BackingLengthLayoutTop { get; set; }

        /// <summary>
        /// Length of Backing Strip Plates
        /// </summary>
        public double? BackingLengthTop { get; set; }

        /// <summary>
        /// Width ofthe Backing strip Plates
        /// </summary>
        public double? BackingWidthTop { get; set; }

        /// <summary>
        /// Strip Plate Connection to Beam
        /// </summary>
        public int? BackingBottom { get; set; }

        /// <summary>
        /// Thickness of the Strip plate
        /// </summary>
        public double? BackingThicknessBottom { get; set; }

        /// <summary>
        /// How to Layout the Strip Plates Length
        /// </summary>
        public int? BackingLengthLayoutBottom { get; set; }

        /// <summary>
        /// Length of Backing Strip Plates
        /// </summary>
        public double? BackingLengthBottom { get; set; }

        /// <summary>
        /// Width ofthe Backing strip Plates
        /// </summary>
        public double? BackingWidthBottom { get; set; }

        #endregion


        #region Plate Shim Data

        /// <summary>
        /// Duplicate First data to be used for Both Sets
        /// </summary>
        public int? ShimSameForBottom { get; set; }

        /// <summary>
        /// Number of Metal Shim Plates to create
        /// </summary>
        public int? ShimNoGr1Top { get; set; }

        /// <summary>
        /// Thickness of the First Group of Shim Plates
        /// </summary>
        public double? ShimThickGr1Top { get; set; }

        /// <summary>
        /// Number of Metal Shim Plates to create
        /// </summary>
        public int? ShimNoGr2Top { get; set; }

        /// <summary>
        /// Thickness of the Second Group of Shim Plates
        /// </summary>
        public double? ShimThickGr2Top { get; set; }

        /// <summary>
        /// Distance between Shim Metal Thickness Groups
        /// </summary>
        public int? ShimDistLayoutTop { get; set; }

        /// <summary>
        /// Width of the Metal Shim Plate
        /// </summary>
        public double? ShimWidthTop { get; set; }

        /// <summary>
        /// Length of the Metal Shim Plates
        /// </summary>
        public double? ShimLengthTop { get; set; }

        /// <summary>
        /// Use Knife Plates
        /// </summary>
        public int? ShimUseKnifeTop { get; set; }

        /// <summary>
        /// Knife Plate Offset from Beam
        /// </summary>
        public double? ShimOffsetKnifeTop { get; set; }

        /// <summary>
        /// Total Thickness of Both Plate Groups
        /// </summary>
        public double? ShimTotalThickTop { get; set; }

        /// <summary>
        /// Number of Metal Shim Plates to create
        /// </summary>
        public int? ShimNoGr1Bottom { get; set; }

        /// <summary>
        /// Thickness of the First Group of Shim Plates
        /// </summary>
        public double? ShimThickGr1Bottom { get; set; }

        /// <summary>
        /// Number of Metal Shim Plates to create
        /// </summary>
        public int? ShimNoGr2Bottom { get; set; }

        /// <summary>
        /// Thickness of the Second Group of Shim Plates
        /// </summary>
        public double? ShimThickGr2Bottom { get; set; }

        /// <summary>
        /// Distance between Shim Metal Thickness Groups
        /// </summary>
        public int? ShimDistLayoutBottom { get; set; }

        /// <summary>
        /// Width of the Metal Shim Plate
        /// </summary>
        public double? ShimWidthBottom { get; set; }

        /// <summary>
        /// Length of the Metal Shim Plates
        /// </summary>
        public double? ShimLengthBottom { get; set; }

        /// <summary>
        /// Use Knife Plates
        /// </summary>
        public int? ShimUseKnifeBottom { get; set; }

        /// <summary>
        /// Knife Plate Offset from Beam
        /// </summary>
        public double? ShimOffsetKnifeBottom { get; set; }

        /// <summary>
        /// Total Thickness of Both Plate Groups
        /// </summary>
        public double? ShimTotalThickBottom { get; set; }

        #endregion


        #region Stiffeners

        /// <summary>
        /// Type of Stiffener Plate Connection for the Similler Beam Location as Web Doubler
        /// </summary>
        public int? TopStiffener { get; set; }

        /// <summary>
        /// Thickness of the Top Stiffener plate
        /// </summary>
        public double? TopStiffThick { get; set; }

        /// <summary>
        /// Distance from Top of Beam to Top of Stiffener Plate
        /// </summary>
        public double? TopStiffValue { get; set; }

        /// <summary>
        /// Connect Stiffener plate to Flange or Web
        /// </summary>
        public int? TopStiffHoriz { get; set; }

        /// <summary>
        /// Type of Stiffener Plate Connection for the Similler Beam Location as Web Doubler
        /// </summary>
        public int? BottomStiffener { get; set; }

        /// <summary>
        /// Thickness of the Top Stiffener plate
        /// </summary>
        public double? BottomStiffThick { get; set; }

        /// <summary>
        /// Distance from bottom of Beam to Top of Stiffener Plate
        /// </summary>
        public double? BottomStiffValue { get; set; }

        /// <summary>
        /// Connect Stiffener plate to Flange or Web
        /// </summary>
        public int? BottomStiffHoriz { get; set; }

        /// <summary>
        /// Type of Stiffener Plate Connection for the Similler Beam Location as Web Doubler
        /// </summary>
        public int? SlopeStiffener { get; set; }

        /// <summary>
        /// Thickness of the Top Stiffener plate
        /// </summary>
        public double? SlopeStiffThick { get; set; }

        /// <summary>
        /// Width of Stiffener loated on the Column Web
        /// </summary>
        public int? SlopeStiffLength { get; set; }

        /// <summary>
        /// Distance from bottom of Beam to Top of Stiffener Plate
        /// </summary>
        public double? SlopeStiffValue { get; set; }

        #endregion


        #region Web Doubler Plates

        /// <summary>
        /// Type of Web Doubler Plate where Location is similler to Beam
        /// </summary>
        public int? WebDoubler { get; set; }

        /// <summary>
        /// Doubler Plate length is Determined by the web of the beam 
        /// or a different offset off the columns
        /// </summary>
        public int? DoublerLength { get; set; }

        /// <summary>
        /// Doubler Plate length to Inside of the Column on the left side of the beam
        /// </summary>
        public double? DoublerLengthOffset1 { get; set; }

        /// <summary>
        /// Doubler Plate length to Inside of the Column on the right side of the beam
        /// </summary>
        public double? DoublerLengthOffset2 { get; set; }

        /// <summary>
        /// Additional Value to the Length of the Doubler Plates
        /// </summary>
        public double? DoublerLengthValue { get; set; }

        /// <summary>
        /// Distance between Top and Bottom of the Column Flanges
        /// </summary>
        public int? DoublerHeight { get; set; }

        /// <summary>
        /// Distance between Web doubler edge and Top of Top Flange
        /// </summary>
        public double? DoublerHeightOffset1 { get; set; }

        /// <summary>
        /// Distance between Web doubler edge and Bottom of Bottom Flange
        /// </summary>
        public double? DoublerHeightOffset2 { get; set; }

        /// <summary>
        /// Additional Value to the Height of the Doubler Plates
        /// </summary>
        public double? DoublerHeightValue { get; set; }

        /// <summary>
        /// Distance from Web Doubler Plate Edge to Web
        /// </summary>
        public double? StiffWeb { get; set; }

        /// <summary>
        /// Distance from Web Doubler Plate Edge to Flanges
        /// </summary>
        public double? StiffFlange { get; set; }

        /// <summary>
        /// If a Sloping Stiffener is being created use offset from Web
        /// </summary>
        public double? SlopeStiffWeb { get; set; }

        /// <summary>
        /// If a Sloping Stiffener is being created use offset from Flanges
        /// </summary>
        public double? SlopeStiffFlange { get; set; }

        /// <summary>
        /// Offset of Web Doubler to where to ADd the Weld Prep to the Column
        /// </summary>
        public double? WeldWebDoubler { get; set; }

        /// <summary>
        /// Doubler Plate left of beam, Copy to Right Side of Beam if value is 0
        /// </summary>
        public double? DoublerThickness1 { get; set; }

        /// <summary>
        /// Doubler Plate right of beam
        /// </summary>
        public double? DoublerThickness2 { get; set; }

        /// <summary>
        /// Connect Shims to Column Values
        /// </summary>
        public int? ShimsWeldedTo { get; set; }

        #endregion


        #region Plate Corner Finishing

        /// <summary>
        /// Type of Corner Finish to be Created on the Plate
        /// </summary>
        public int? CornerFinish { get; set; }

        /// <summary>
        /// Size of the Corner Finish to be added on the Plate
        /// </summary>
        public double? CornerFinishSize { get; set; }

        /// <summary>
        /// Create a Chamfer along the Plates ends associated with the Beam
        /// </summary>
        public int? CreateChamfer { get; set; }

        /// <summary>
        /// Height of Chamfer
        /// </summary>
        public double? ChamferHeight { get; set; }

        /// <summary>
        /// Width of Chamfer
        /// </summary>
        public double? ChamferWidth { get; set; }

        /// <summary>
        /// Whether to Cut the End of Plate on the Main Column Face or at the center line of the Column
        /// </summary>
        public int? CutToMainFace { get; set; }

        /// <summary>
        /// Similler to Project to cut back the Plate to Fit the Column Radius
        /// </summary>
        public double? CutBack { get; set; }

        /// <summary>
        /// Distance for Gap between Stiffener Plate and the Column or Column Fillet for the Top Stiffener
        /// </summary>
        public double? TopStiffFlangeGap { get; set; }

        /// <summary>
        /// Distance for the gap between the stiffener and the web of the shape if horiz is to the web
        /// </summary>
        public double? TopStiffWebGap { get; set; }

        /// <summary>
        /// Distance for Gap between Stiffener Plate and the Column or Column Fillet for the Top Stiffener
        /// </summary>
        public double? BottomStiffFlangeGap { get; set; }

        /// <summary>
        /// Distance for the gap between the stiffener and the web of the shape if horiz is to the web
        /// </summary>
        public double? BottomStiffWebGap { get; set; }

        #endregion


        #region Doubler Plate Weld Prep

        /// <summary>
        /// Create a Weld Prep on a Web Doubler, if created the Web Doubler Offset will allow the plate to be split from the Web Doubler for the Weld Prep
        /// </summary>
        public int? CreateDoublerWeldPrep { get; set; }

        /// <summary>
        /// Type of Weld Prep to Create on the Wep Doubler Plates
        /// </summary>
        public int? DoublerWeldPrepType { get; set; }

        /// <summary>
        /// Horizontal Size of the Doubler Plate Face
        /// </summary>
        public double? DoublerWeldPrepSizeX { get; set; }

        /// <summary>
        /// Vertical Size of the Doubler Plate Face
        /// </summary>
        public double? DoublerWeldPrepSizeY { get; set; }

        /// <summary>
        /// Height of the Chamfer Prep for the Doubler Plate
        /// </summary>
        public double? ContourCornerFinishHeight { get; set; }

        /// <summary>
        /// Length of the Chamfer Prep for the Doubler Plate
        /// </summary>
        public double? ContourCornerFinishWidth { get; set; }

        /// <summary>
        /// If the Plate is sloped connect to the Flange
        /// </summary>
        public int? StiffWeldPrepSameForSloped { get; set; }

        /// <summary>
        /// Location of the Weld Prep on the Stiffener Plate
        /// </summary>
        public int? StiffWeldPrepLocation { get; set; }

        /// <summary>
        /// Add Bevel on top or bottom of plate
        /// </summary>
        public int? StiffPlateBevel { get; set; }

        /// <summary>
        /// What Weld Type to Add to the Stiffener
        /// </summary>
        public int? StiffWeldPrepType { get; set; }

        /// <summary>
        /// Horizontal Size of the Stiffener Plate Face
        /// </summary>
        public double? StiffWeldPrepSizeX { get; set; }

        /// <summary>
        /// Vertical Size of the Stiffener Plate Face
        /// </summary>
        public double? StiffWeldPrepSizeY { get; set; }

        #endregion


        #region Misc

        /// <summary>
        /// Holds the top-side setting; CutPlateToWebBottom below is its bottom-side partner. Like
        /// the other option fields it is a nullable int, so a row with no value reads back as null,
        /// and code reading it must treat null separately from any chosen option.
        /// </summary>
        public int? CutPlateToWebTop { get; set; }

        /// <summary>
        /// Bottom-side partner of CutPlateToWebTop. The two are stored as separate columns, so one
        /// can be changed without touching the other.
        /// </summary>
        public int? CutPlateToWebBottom { get; set; }

        #endregion


        #region Moment Flange Cutting

        /// <summary>
        /// Start of the first of two flange-cut groups, marked by the _0 suffix. The second group,
        /// suffixed _1, repeats the same twelve fields in the same order and with the same types. A
        /// field added to one group needs a matching field in the other, or the two groups stop
        /// lining up.
        /// </summary>
        public int? MomentFlangeCut_0 { get; set; }
        /// <summary>
        /// Nullable like every setting in this group, so a row can leave any part of the cut
        /// undefined. Code reading the group must decide what a null here means rather than take it
        /// as zero.
        /// </summary>
        public double? MomentStartDistance_0 { get; set; }
        /// <summary>
        /// An option value rather than a measurement, like MomentCutDepthBy_0 below. The length,
        /// radius and distance fields that follow are stored whatever these options hold; this
        /// class does not tie any of them to a particular option.
        /// </summary>
        public int? MomentDefinitionBy_0 { get; set; }
        public int? MomentCutDepthBy_0 { get; set; }
        /// <summary>
        /// Lengths, radii and depths in this group are nullable doubles with no range attribute, so
        /// the class accepts zero and negative values. Any limits must be checked by the code that
        /// uses the rule.
        /// </summary>
        public double? MomentLength_0 { get; set; }
        public double? MomentRadius_0 { get; set; }
        /// <summary>
        /// MomentDepth1_0 and MomentDepth2_0 are stored independently. The class does not require
        /// either one to be set when the other is.
        /// </summary>
        public double? MomentDepth1_0 { get; set; }
        public double? MomentDepth2_0 { get; set; }
        /// <summary>
        /// The front and back distance and radius pairs below are also independent columns, so one
        /// end of the cut can be set while the other is left null.
        /// </summary>
        public double? MomentFrontDistance_0 { get; set; }
        public double? MomentFrontRadius_0 { get; set; }
        public double? MomentBackDistance_0 { get; set; }
        public double? MomentBackRadius_0 { get; set; }


        /// <summary>
        /// Second flange-cut group, field for field the same as the _0 group above. Code that
        /// handles the groups together has to read the matching suffixed names from each, because
        /// there is no array or collection here.
        /// </summary>
        public int? MomentFlangeCut_1 { get; set; }
        /// <summary>
        /// Nullable like its _0 counterpart, so this group may be left wholly null while the first
        /// group is filled.
        /// </summary>
        public double? MomentStartDistance_1 { get; set; }
        public int? MomentDefinitionBy_1 { get; set; }
        public int? MomentCutDepthBy_1 { get; set; }
        /// <summary>
        /// Free of range attributes, like the _0 group; zero or negative lengths are accepted as
        /// stored values.
        /// </summary>
        public double? MomentLength_1 { get; set; }
        public double? MomentRadius_1 { get; set; }
        public double? MomentDepth1_1 { get; set; }
        public double? MomentDepth2_1 { get; set; }
        public double? MomentFrontDistance_1 { get; set; }
        public double? MomentFrontRadius_1 { get; set; }
        public double? MomentBackDistance_1 { get; set; }
        public double? MomentBackRadius_1 { get; set; }

        #endregion
    }
}
