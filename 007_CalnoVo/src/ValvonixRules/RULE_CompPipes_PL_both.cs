/*
 * Maps a rule row laid out like RULE_CompPipes_PL, with a second tie-beam column added. Its plate
 * columns come as two numbered groups, suffix 1 and suffix 2, each holding construction,
 * thickness, width and height. All numeric values are nullable doubles or shorts.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_CompPipes_PL_both
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        [StringLength(50)]
        public string Comment { get; set; }
        [StringLength(128)]
        public string Section { get; set; }
        [Column("Tie-Beam")]
        [StringLength(128)]
        public string Tie_Beam { get; set; }
        /// <summary>
        /// Tie-Beam2 needs an explicit mapping for the same reason as Tie-Beam: a hyphen isn't
        /// valid in a C# name.
        /// </summary>
        [Column("Tie-Beam2")]
        [StringLength(128)]
        public string Tie_Beam2 { get; set; }
        [Column("M (kNm)")]
        public double? M__kNm_ { get; set; }
        [Column("N (kN)")]
        public double? N__kN_ { get; set; }
        [Column("Q (kN)")]
        public double? Q__kN_ { get; set; }
        public double? BoltDiameter { get; set; }
        [StringLength(50)]
        public string DIN { get; set; }
        [StringLength(50)]
        public string Material { get; set; }
        [StringLength(50)]
        public string Set { get; set; }
        public short? NmOfRows { get; set; }
        public double? wx { get; set; }
        public double? wy { get; set; }
        /// <summary>
        /// Construction1 through PlateHeight1 pair with Construction2 through PlateHeight2 below.
        /// Horizontal sits between the two groups and carries no suffix.
        /// </summary>
        public double? Construction1 { get; set; }
        public double? PlateThickness1 { get; set; }
        public double? PlateWidth1 { get; set; }
        public double? PlateHeight1 { get; set; }
        public short? Horizontal { get; set; }
        public double? Construction2 { get; set; }
        public double? PlateThickness2 { get; set; }
        public double? PlateWidth2 { get; set; }
        public double? PlateHeight2 { get; set; }
        /// <summary>
        /// SeamThick1 and SeamThick2 follow the same numbered pairing as the plate groups.
        /// </summary>
        public double? SeamThick1 { get; set; }
        public double? SeamThick2 { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
