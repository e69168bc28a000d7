/*
 * Holds one row of rule data as a plain class whose auto-properties map to table columns through
 * data-annotation attributes, with no logic of its own. Apart from Key and the text columns every
 * property is nullable, so a NULL column reads back as null, not zero, and arithmetic on a value
 * needs HasValue or ?? first.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;



namespace CalnoVo.ValvonixRules
{  
    public class RULE_SimpleEndNwEx
    {
        
		/// <summary>
		/// With DatabaseGeneratedOption.None the database assigns nothing, so code must set Key
		/// before insert; two new objects left at the default 0 collide, and as a short it tops out
		/// at 32767.
		/// </summary>
		[Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }


		[StringLength(50)]
        public string Comment { get; set; }


		[StringLength(128)]
        public string Section { get; set; }


		/// <summary>
		/// The stored column name holds a hyphen, which no C# identifier can, so Column binds it to
		/// this underscored property.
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
        /// Unlike the double? distances of groups 2 to 4 this one is float?, so a double assigned
        /// here needs an explicit cast.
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


        public double? CoverThickness { get; set; }


        public short? CoverHorizontal { get; set; }


        public double? ThicknessStiffeners { get; set; }


        public double? PlateThickness { get; set; }


        public double? PlateSide { get; set; }


        public short? GainPlate { get; set; }


        [StringLength(50)]
        public string OwnerText { get; set; }

    }

}
