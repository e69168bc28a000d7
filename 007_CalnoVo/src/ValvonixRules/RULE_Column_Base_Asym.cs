/*
 * Maps one database row of column-base rule data to an Entity Framework entity. It holds a fixed
 * key, a comment and a section name, then nullable bolt, overlength, thickness and edge-distance
 * values, so an unfilled cell reads as null rather than zero.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    public partial class RULE_Column_Base_Asym
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means inserts must supply Key themselves, and a short
        /// limits it to -32768 through 32767.
        /// </summary>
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

        public double? LeftEdgeDistance { get; set; }

        public double? RightEdgeDistance { get; set; }

        public double? UpperEdgeDistance { get; set; }

        public double? LowerEdgeDistance { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
