/*
 * Holds one row of rule data as a plain class mapped to table columns by data-annotation
 * attributes. It has every column of RULE_SimpleEndWeakHaunch and adds ChamferType, WebThickness,
 * FlangeThickness, PlateThickness, PlateSide and GainPlate after Chamfersize. Past Key and the
 * text columns all properties are nullable, so callers check for null before arithmetic.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;



namespace CalnoVo.ValvonixRules
{  
    public class RULE_SimpleEndWeakHaunchPl
    {
        
		/// <summary>
		/// Key is not generated by the database: code must assign a unique short, at most 32767,
		/// before insert, and two new objects left at the default 0 collide.
		/// </summary>
		[Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }


		[StringLength(50)]
        public string Comment { get; set; }


		[StringLength(128)]
        public string Section { get; set; }


		/// <summary>
		/// Column binds the hyphenated column name, illegal in a C# identifier, to Tie_Beam.
		/// </summary>
		[StringLength(128)]
		[Column("Tie-Beam")]        
        public string Tie_Beam { get; set; }


        public double? N { get; set; }


        public double? Q { get; set; }


        public double? M { get; set; }


        public double? EndplateThickness { get; set; }


        public double? Tolerance { get; set; }


        public double? UpperOverlength { get; set; }


        public double? LowerOverlength { get; set; }


        public double? LeftOverlength { get; set; }


        public double? RightOverlength { get; set; }


        public double? BoltDiameter { get; set; }


        public short? NmOfBolts { get; set; }


        public double? BoltDistance { get; set; }


        public double? DistanceBoltColumns { get; set; }


        public short? Reference { get; set; }


        /// <summary>
        /// Unlike the double? distances of groups 2 to 4 this is float?, so a double assigned here
        /// needs an explicit cast.
        /// </summary>
        public float? DistanceGroup1 { get; set; }


        public double? RowDistance1 { get; set; }


        public short? NmGroup1 { get; set; }


        /// <summary>
        /// Groups 2 to 4 repeat group 1's distance, row distance and count; a fifth group would
        /// need three new properties and columns.
        /// </summary>
        public double? DistanceGroup2 { get; set; }


        public double? RowDistance2 { get; set; }


        public short? NmGroup2 { get; set; }


        public double? DistanceGroup3 { get; set; }


        public double? RowDistance3 { get; set; }


        public short? NmGroup3 { get; set; }


        public double? DistanceGroup4 { get; set; }


        public double? RowDistance4 { get; set; }


        public short? NmGroup4 { get; set; }


        public short? Notching { get; set; }


        public double? InnerFlangeDistance { get; set; }


        public double? OuterFlangeDistance { get; set; }


        public short? CornerType { get; set; }


        public short? UpperStiffeners { get; set; }


        public short? LowerStiffeners { get; set; }


        public short? CoverCut { get; set; }


        public short? CoverHorizontal { get; set; }


        public double? Haunchlength { get; set; }


        public short? BeamStiffener { get; set; }


        public short? HaunchStiffener { get; set; }


        public double? HaunchOverlength { get; set; }


        public double? HaunchHeightAtEnd { get; set; }


        public double? ThicknessStiffeners { get; set; }


        public double? Chamfersize { get; set; }


        public short? ChamferType { get; set; }


        public double? WebThickness { get; set; }


        public double? FlangeThickness { get; set; }


        public double? PlateThickness { get; set; }


        public double? PlateSide { get; set; }


        public short? GainPlate { get; set; }


        /// <summary>
        /// Longer text fails StringLength validation while null passes.
        /// </summary>
        [StringLength(50)]
        public string OwnerText { get; set; }

    }

}
