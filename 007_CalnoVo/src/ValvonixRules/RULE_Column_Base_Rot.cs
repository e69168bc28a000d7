/*
 * Maps one row of column-base rule data to an Entity Framework entity keyed by a caller-assigned
 * short. Its numeric values are nullable single-precision floats, unlike the doubles of the other
 * column-base entities.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    public partial class RULE_Column_Base_Rot
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(50)]
        public string Comment { get; set; }

        [StringLength(128)]
        public string Section { get; set; }

        /// <summary>
        /// The column name holds a space and parentheses, which a C# identifier cannot, so the
        /// attribute binds the property to the exact name shown.
        /// </summary>
        [Column("M (kNm)")]
        public float? M__kNm_ { get; set; }

        [Column("N (kN)")]
        public float? N__kN_ { get; set; }

        [Column("Q (kN)")]
        public float? Q__kN_ { get; set; }

        public float? Length { get; set; }

        public float? PlateWidth { get; set; }

        public float? PlateThickness { get; set; }

        public float? Angle { get; set; }

        public float? Diameter { get; set; }

        public short? NmOfRows { get; set; }

        public short? NmOfColumns { get; set; }

        public float? wx { get; set; }

        public float? wy { get; set; }

        [StringLength(50)]
        public string OwnerText { get; set; }
    }
}
