/*
 * Holds one row of rule data as a plain class mapped to table columns by data-annotation
 * attributes, with no logic. It shares the leading columns, Notching and the flange distances with
 * RULE_SimpleEndWeak2Haunch, but has a single Haunchlength, CoverCut, CoverHorizontal and
 * BeamStiffener, and no PlateThickness, PlateSide or GainPlate. Nullable properties read NULL
 * columns back as null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;



namespace CalnoVo.ValvonixRules
{  
    public class RULE_SimpleEndWeakHaunch
    {
        
		/// <summary>
		/// DatabaseGeneratedOption.None means code must set a unique short before insert; new
		/// objects left at 0 clash.
		/// </summary>
		[Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }


		/// <summary>
		/// Validation fails above 50 characters while null passes; a mapper that honors the
		/// attribute also sizes the column to 50.
		/// </summary>
		[StringLength(50)]
        public string Comment { get; set; }


		[StringLength(128)]
        public string Section { get; set; }


		/// <summary>
		/// The column name contains a hyphen, so Column maps it onto the underscored property.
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
        /// This is float? while groups 2 to 4 are double?, so a double assigned here needs an
        /// explicit cast.
        /// </summary>
        public float? DistanceGroup1 { get; set; }


        public double? RowDistance1 { get; set; }


        public short? NmGroup1 { get; set; }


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


        [StringLength(50)]
        public string OwnerText { get; set; }

    }

}
