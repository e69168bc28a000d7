/*
 * Holds one row of rule data as a plain class mapped to table columns by data-annotation
 * attributes, with no logic. It carries the columns of RULE_SimpleEndStiffHaunchNwEx plus
 * Notching, InnerFlangeDistance and OuterFlangeDistance after the fourth bolt group. Past the key
 * and text columns all properties are nullable, so callers must handle null before using a value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;



namespace CalnoVo.ValvonixRules
{  
    public class RULE_SimpleEndWeak2Haunch
    {
        
		/// <summary>
		/// DatabaseGeneratedOption.None leaves key assignment to code; an unset Key is 0, so two
		/// unassigned inserts clash, and a short allows at most 32767.
		/// </summary>
		[Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }


		[StringLength(50)]
        public string Comment { get; set; }


		[StringLength(128)]
        public string Section { get; set; }


		/// <summary>
		/// The hyphenated column name is not a legal C# identifier, so Column binds it to Tie_Beam.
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
        /// Only this group distance is float?; the others are double?, so a double assigned here
        /// needs an explicit cast.
        /// </summary>
        public float? DistanceGroup1 { get; set; }


        public double? RowDistance1 { get; set; }


        public short? NmGroup1 { get; set; }


        /// <summary>
        /// Groups 2 to 4 repeat the distance, row distance and count of group 1; a fifth group
        /// would need three more properties and matching columns.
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


        public double? UpperHaunchlength { get; set; }


        public short? LowerHaunchStiffener { get; set; }


        public short? HaunchStiffener { get; set; }


        public double? LowerHaunchLength { get; set; }


        public short? UpperHaunchStiffeners { get; set; }


        public double? HaunchOverlength { get; set; }


        public double? HaunchHeightAtEnd { get; set; }


        public double? ThicknessStiffeners { get; set; }


        public double? Chamfersize { get; set; }


        public double? PlateThickness { get; set; }


        public double? PlateSide { get; set; }


        public short? GainPlate { get; set; }


        [StringLength(50)]
        public string OwnerText { get; set; }

    }

}
