/*
 * Holds one row of the F variant of the PfStB rule table: a section and tie-beam pair, the M, N
 * and Q values as doubles, and then the bolt type and bolt layout. The bolt type is given by
 * diameter, DIN, Material and Set, and the layout by the bolt counts in X and Y, the spacings and
 * the edge distances. The class has no behaviour.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_PfStB_F
    {
        /// <summary>
        /// The caller supplies the key because DatabaseGenerated is None; two rows with the same
        /// short Key clash on the primary key.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        [StringLength(50)]
        public string Comment { get; set; }
        [StringLength(128)]
        public string Section { get; set; }
        [Column("Tie-Beam"), StringLength(128)]
        public string Tie_Beam { get; set; }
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
        /// <summary>
        /// The bolt counts are short?, so null means the column is empty and not that there are
        /// zero bolts.
        /// </summary>
        public short? NmOfBoltsX { get; set; }
        public short? NmOfBoltsY { get; set; }
        public double? DistanceBoltColumns { get; set; }
        public double? RowDistance { get; set; }
        public double? DistanceA { get; set; }
        public double? EdgeDistanceInner { get; set; }
        public double? EdgeDistanceOuter { get; set; }
        public double? Spalt { get; set; }
        /// <summary>
        /// Stossprofil and OwnerText accept at most 15 characters. The DIN, Material and Set fields
        /// above accept 50.
        /// </summary>
        [StringLength(15)]
        public string Stossprofil { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
