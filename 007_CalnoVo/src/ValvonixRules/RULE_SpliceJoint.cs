/*
 * Maps one row of a splice rule table onto an entity class. Data annotations supply the key, the
 * length limits and one renamed column, and everything else follows default name mapping. The
 * properties fall into groups: web plate and its bolts, then top and bottom flange plates, flange
 * bolts, inner plates, welds, and a set of layout and zig-zag switches. The class holds data only
 * and checks nothing beyond the annotations.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_SpliceJoint
    {
        /// <summary>
        /// Unlike the short keys of the other rule classes, this key is an int. It is still
        /// caller-assigned, because database generation is off.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        /// <summary>
        /// Comment allows 64 characters here, compared with 50 in the sibling rule classes.
        /// </summary>
        [StringLength(64)]
        public string Comment { get; set; }

        [StringLength(128)]
        public string Section { get; set; }

        /// <summary>
        /// The hyphenated Tie-Beam column is reached through Column, since the property name cannot
        /// contain a hyphen.
        /// </summary>
        [Column("Tie-Beam"), StringLength(128)]
        public string Tie_Beam { get; set; }

        /// <summary>
        /// Integer settings such as TypeOfSplice carry choices as plain numbers. No enum or range
        /// check exists here, so any int, or null, can be stored.
        /// </summary>
        public int? TypeOfSplice { get; set; }
        public int? SplicePlane { get; set; }
        public double? GapTo1stBeam { get; set; }
        public double? GapTo2ndBeam { get; set; }
        public double? BeamOffset { get; set; }
        public double? DistWebPlateFromTop { get; set; }
        /// <summary>
        /// Dimensions are kept separately for the 1stBeam and 2ndBeam sides, and nothing in the
        /// class keeps the two sides consistent.
        /// </summary>
        public double? LengthWebPlate1stBeam { get; set; }
        public double? LengthWebPlate2ndBeam { get; set; }
        public double? WidthWebPlate { get; set; }
        public double? ThicknessWebPlate { get; set; }
        public int? WebPlateConnectionType { get; set; }
        public double? WebBoltsEdgeDist1stBeam { get; set; }
        public double? WebBoltsIntermDist1stBeam { get; set; }
        public double? WebBoltsPlaneDist1stBeam { get; set; }
        public double? WebBoltsEdgeDistFromEdges { get; set; }
        public double? WebBoltsIntermDist { get; set; }
        public double? WebBoltsEdgeDist2ndBeam { get; set; }
        public double? WebBoltsIntermDist2ndBeam { get; set; }
        public double? WebBoltsPlaneDist2ndBeam { get; set; }
        public double? WebBoltsDiameter { get; set; }

        /// <summary>
        /// The bolt standard, material and set are free text limited to 50 characters each.
        /// </summary>
        [StringLength(50)]
        public string WebBoltsStandard { get; set; }

        [StringLength(50)]
        public string WebBoltsMaterial { get; set; }

        [StringLength(50)]
        public string WebBoltsSet { get; set; }

        public int? WebBoltsNoCols1stBeam { get; set; }
        public int? WebBoltsNoRows { get; set; }
        public short? WebBoltsNoCols2ndBeam { get; set; }
        public int? WebBoltsConnectionType { get; set; }
        /// <summary>
        /// The top flange plate block starts here. The bottom block below repeats it property by
        /// property, so a new top field usually needs a matching bottom one.
        /// </summary>
        public int? FlangeSetting { get; set; }
        public double? FlangePlateDistFromEdgeTop { get; set; }
        public double? FlangePlateLength1stBeamTop { get; set; }
        public double? FlangePlateLength2ndBeamTop { get; set; }
        public double? FlangePlateWidthTop { get; set; }
        public double? FlangePlateThicknessTop { get; set; }
        public int? FlangePlateConnectionTypeTop { get; set; }
        public int? ReinforcedPlateTop { get; set; }
        public double? ReinforcedPlateLengthTop { get; set; }
        public double? ReinforcedPlatewidthTop { get; set; }
        /// <summary>
        /// Bottom flange plate values mirror the nine top-plate properties in the same order.
        /// </summary>
        public double? FlangePlateDistFromEdgeBottom { get; set; }
        public double? FlangePlateLength1stBeamBottom { get; set; }
        public double? FlangePlateLength2ndBeamBottom { get; set; }
        public double? FlangePlateWidthBottom { get; set; }
        public double? FlangePlateThicknessBottom { get; set; }
        public int? FlangePlateConnectionTypeBottom { get; set; }
        public int? ReinforcedPlateBottom { get; set; }
        public double? ReinforcedPlateLengthBottom { get; set; }
        public double? ReinforcedPlatewidthBottom { get; set; }
        public int? DistBoltsFlangeSetting { get; set; }
        /// <summary>
        /// There are eight top-flange bolt spacing values, and the bottom set that follows repeats
        /// them one for one.
        /// </summary>
        public double? FlangeBoltsEdgeDist1stBeamTop { get; set; }
        public double? FlangeBoltsIntermDist1stBeamTop { get; set; }
        public double? FlangeBoltsPlaneDist1stBeamTop { get; set; }
        public double? FlangeBoltsEdgeDistFromEdgesTop { get; set; }
        public double? FlangeBoltsIntermDistTop { get; set; }
        public double? FlangeBoltsEdgeDist2ndBeamTop { get; set; }
        public double? FlangeBoltsIntermDist2ndBeamTop { get; set; }
        public double? FlangeBoltsPlaneDist2ndBeamTop { get; set; }
        public double? FlangeBoltsEdgeDist1stBeamBottom { get; set; }
        public double? FlangeBoltsIntermDist1stBeamBottom { get; set; }
        public double? FlangeBoltsPlaneDist1stBeamBottom { get; set; }
        public double? FlangeBoltsEdgeDistFromEdgesBottom { get; set; }
        public double? FlangeBoltsIntermDistBottom { get; set; }
        public double? FlangeBoltsEdgeDist2ndBeamBottom { get; set; }
        public double? FlangeBoltsIntermDist2ndBeamBottom { get; set; }
        public double? FlangeBoltsPlaneDist2ndBeamBottom { get; set; }
        public int? BoltsFlangeSetting { get; set; }
        /// <summary>
        /// The top flange bolt specification consists of a diameter, text columns, and column, row
        /// and connection counts. The bottom specification below has the same shape.
        /// </summary>
        public double? FlangeBoltsDiameterTop { get; set; }

        [StringLength(50)]
        public string FlangeBoltsStandardTop { get; set; }

        [StringLength(50)]
        public string FlangeBoltsMaterialTop { get; set; }

        [StringLength(50)]
        public string FlangeBoltsSetTop { get; set; }

        public int? FlangeBoltsNoCols1stBeamTop { get; set; }
        public int? FlangeBoltsNoCols2ndBeamTop { get; set; }
        public int? FlangeBoltsNoRowsTop { get; set; }
        public int? FlangeBoltsConnectionTypeTop { get; set; }
        public double? FlangeBoltsDiameterBottom { get; set; }

        [StringLength(50)]
        public string FlangeBoltsStandardBottom { get; set; }

        [StringLength(50)]
        public string FlangeBoltsMaterialBottom { get; set; }

        [StringLength(50)]
        public string FlangeBoltsSetBottom { get; set; }

        public int? FlangeBoltsNoCols1stBeamBottom { get; set; }
        public int? FlangeBoltsNoCols2ndBeamBottom { get; set; }
        public int? FlangeBoltsNoRowsBottom { get; set; }
        public int? FlangeBoltsConnectionTypeBottom { get; set; }
        /// <summary>
        /// CreateInnerPlates is an integer switch. The inner plate dimensions that follow are
        /// stored whether or not it is set.
        /// </summary>
        public int? CreateInnerPlates { get; set; }
        public int? FlangeSetting4InnerPlates { get; set; }
        public double? InnerPlatesDistFromEdge1stBeamTop { get; set; }
        public double? InnerPlatesDistFromEdge2ndBeamTop { get; set; }
        public double? InnerPlatesLengthTop { get; set; }
        public double? InnerPlatesDistFromEdgeTop { get; set; }
        public double? InnerPlatesWidthTop { get; set; }
        public double? InnerPlatesThicknessTop { get; set; }
        public double? InnerPlatesDistFromEdge1stBeamBottom { get; set; }
        public double? InnerPlatesDistFromEdge2ndBeamBottom { get; set; }
        public double? InnerPlatesLengthBottom { get; set; }
        public double? InnerPlatesDistFromEdgeBottom { get; set; }
        public double? InnerPlatesWidthBottom { get; set; }
        public double? InnerPlatesThicknessBottom { get; set; }
        /// <summary>
        /// There are six weld sizes, one for each plate and beam side. They pair in the same order
        /// with the six Pos integers below.
        /// </summary>
        public double? WeldsWebPlate1stBeam { get; set; }
        public double? WeldsWebPlate2ndBeam { get; set; }
        public double? WeldsTopFlangePlate1stBeam { get; set; }
        public double? WeldsTopFlangePlate2ndBeam { get; set; }
        public double? WeldsBottomFlangePlate1stBeam { get; set; }
        public double? WeldsBottomFlangePlate2ndBeam { get; set; }
        public int? WeldsWebPlate1stBeamPos { get; set; }
        public int? WeldsWebPlate2ndBeamPos { get; set; }
        public int? WeldsTopFlangePlate1stBeamPos { get; set; }
        public int? WeldsTopFlangePlate2ndBeamPos { get; set; }
        public int? WeldsBottomFlangePlate1stBeamPos { get; set; }
        public int? WeldsBottomFlangePlate2ndBeamPos { get; set; }
        public int? WebReinforcedPlate { get; set; }
        /// <summary>
        /// Without a Column attribute, the column name comes from the property name, underscore
        /// included.
        /// </summary>
        public double? WebReinforcedPlate_Length { get; set; }
        public double? WebReinforcedPlate_Width { get; set; }
        public int? StraightCut { get; set; }
        public int? WebPlateSide { get; set; }
        public int? WebPlateAlignment { get; set; }
        public int? DistanceRelation { get; set; }
        public double? FlangeBoltsGaugeDistTop { get; set; }
        public double? FlangeBoltsGaugeDistBottom { get; set; }
        public int? ColumnBoltsFlangeSetting { get; set; }

        public int? ZigZagFlangeTopBeam1 { get; set; }
        public int? ZigZagFlangeTopBeam2 { get; set; }

        public int? PlateLayoutTop { get; set; }
        public int? PlateLayoutBottom { get; set; }

        /// <summary>
        /// Each split switch sits next to a gap value. The class does not link them, so a gap can
        /// be stored with splitting off.
        /// </summary>
        public int? SplitFlangePlatesTop { get; set; }
        public double? FlangePlatesGapTop { get; set; }

        public int? SplitFlangePlatesBottom { get; set; }
        public double? FlangePlatesGapBottom { get; set; }

        /// <summary>
        /// The zig-zag switches are split into two places: the top flange pair sits above, and the
        /// web and bottom flange pairs are here.
        /// </summary>
        public int? ZigZagWebBeam1 { get; set; }
        public int? ZigZagWebBeam2 { get; set; }
        public int? ZigZagFlangeDownBeam1 { get; set; }
        public int? ZigZagFlangeDownBeam2 { get; set; }
    }
}
