/*
 * Maps one row of column-base rule data to an Entity Framework entity with a caller-assigned short
 * key. It holds nullable bolt spacing, counts, overlengths and plate thickness, and length-capped
 * text fields.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    public partial class RULE_Column_Base_Profmid
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(50)]
        public string Comment { get; set; }

        [StringLength(128)]
        public string Section { get; set; }

        public double? BoltDiameter { get; set; }

        public double? RowDistance { get; set; }

        public short? NmOfRows { get; set; }

        public double? DistanceBoltColumns { get; set; }

        public short? NmOfColumns { get; set; }

        /// <summary>
        /// No edge-distance properties follow, unlike the Asym, PlatePt and Sym column-base
        /// entities, so the placement data here ends with spacing, overlengths and thickness.
        /// </summary>
        public double? LeftOverlength { get; set; }

        public double? RightOverlength { get; set; }

        public double? UpperOverlength { get; set; }

        public double? LowerOverlength { get; set; }

        public double? Platethickness { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
