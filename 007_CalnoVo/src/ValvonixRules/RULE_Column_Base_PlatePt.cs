/*
 * Holds one row of plate rule data as an Entity Framework entity keyed by an application-assigned
 * short. Its bolt layout, overlength, thickness and edge values are nullable, so missing cells
 * stay null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    public partial class RULE_Column_Base_PlatePt
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(50)]
        public string Comment { get; set; }

        [StringLength(128)]
        public string Section { get; set; }

        public double? BoltDiameter { get; set; }

        /// <summary>
        /// RowDistance and DistanceBoltColumns are stored explicitly here. Only the left and lower
        /// edge distances exist, not the four in RULE_Column_Base_Asym.
        /// </summary>
        public double? RowDistance { get; set; }

        public short? NmOfRows { get; set; }

        public double? DistanceBoltColumns { get; set; }

        public short? NmOfColumns { get; set; }

        public double? LeftOverlength { get; set; }

        public double? RightOverlength { get; set; }

        public double? UpperOverlength { get; set; }

        public double? LowerOverlength { get; set; }

        public double? Platethickness { get; set; }

        public double? LeftEdgeDistance { get; set; }

        public double? LowerEdgeDistance { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
