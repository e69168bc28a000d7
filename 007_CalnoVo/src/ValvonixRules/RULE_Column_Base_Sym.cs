/*
 * Maps one row of column-base rule data to an Entity Framework entity keyed by a caller-assigned
 * short, with nullable bolt, overlength, thickness and edge-distance values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    public partial class RULE_Column_Base_Sym
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(50)]
        public string Comment { get; set; }

        [StringLength(128)]
        public string Section { get; set; }

        public double? BoltDiameter { get; set; }

        public short? NmOfRows { get; set; }

        public short? NmOfColumns { get; set; }

        public double? LeftOverlength { get; set; }

        public double? RightOverlength { get; set; }

        public double? UpperOverlength { get; set; }

        public double? LowerOverlength { get; set; }

        public double? Platethickness { get; set; }

        /// <summary>
        /// The fields match RULE_Column_Base_PlatePt except that RowDistance and
        /// DistanceBoltColumns are absent. Only the left and lower edge distances exist.
        /// </summary>
        public double? LeftEdgeDistance { get; set; }

        public double? LowerEdgeDistance { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
