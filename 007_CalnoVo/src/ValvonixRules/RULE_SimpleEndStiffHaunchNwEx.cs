/*
 * Holds one row of rule data as a plain class mapped to table columns by data-annotation
 * attributes, with no logic. Its columns match RULE_SimpleEndNwEx up to LowerStiffeners; after
 * that, CoverThickness and CoverHorizontal give way to haunch, chamfer and stiffener fields. Every
 * property past the key and the text columns is nullable, so a NULL column reads back as null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;



namespace CalnoVo.ValvonixRules
{  
    public class RULE_SimpleEndStiffHaunchNwEx
    {
        
		/// <summary>
		/// Not generated by the database, so code must assign a unique short before insert; two new
		/// objects left at the default 0 would clash on the same key.
		/// </summary>
		[Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }


		[StringLength(50)]
        public string Comment { get; set; }


		[StringLength(128)]
        public string Section { get; set; }


		/// <summary>
		/// Column maps the hyphenated column name, which cannot be a C# identifier, onto Tie_Beam.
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
        /// This is float? while groups 2 to 4 use double?; moving a double into it takes an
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


        public short? CornerType { get; set; }


        public short? UpperStiffeners { get; set; }


        public short? LowerStiffeners { get; set; }


        /// <summary>
        /// Case matters in C#: this is UpperHaunchlength with a lowercase l, unlike
        /// LowerHaunchLength further down.
        /// </summary>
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
