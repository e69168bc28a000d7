/*
 * Holds one row of rule data as a plain class whose auto-properties map to table columns through
 * data-annotation attributes. It matches RULE_SimpleEndWeak2Haunch column for column and adds
 * ChamferType, WebThickness and FlangeThickness after Chamfersize. Apart from Key and the text
 * columns every property is nullable, so a NULL column reads back as null rather than zero.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;



namespace CalnoVo.ValvonixRules
{  
    public class RULE_SimpleEndWeak2HaunchPl
    {
        
		/// <summary>
		/// The database generates no value here, so code must supply a unique short before insert;
		/// new objects left at the default 0 collide.
		/// </summary>
		[Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }


		[StringLength(50)]
        public string Comment { get; set; }


		[StringLength(128)]
        public string Section { get; set; }


		/// <summary>
		/// Column ties the hyphenated column name, illegal as a C# identifier, to the underscored
		/// property.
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
        /// Declared float? while the other group distances are double?, so a double assigned here
        /// needs an explicit cast.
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


        /// <summary>
        /// C# is case-sensitive: UpperHaunchlength has a lowercase l, unlike LowerHaunchLength.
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


        public short? ChamferType { get; set; }


        public double? WebThickness { get; set; }


        public double? FlangeThickness { get; set; }


        public double? PlateThickness { get; set; }


        public double? PlateSide { get; set; }


        public short? GainPlate { get; set; }


        /// <summary>
        /// StringLength(50) fails validation for longer text but lets null pass; a mapper that
        /// honors it sizes the column to 50.
        /// </summary>
        [StringLength(50)]
        public string OwnerText { get; set; }

    }

}
