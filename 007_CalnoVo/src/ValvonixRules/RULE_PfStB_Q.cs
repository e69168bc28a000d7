/*
 * Holds one row of the Q variant of the PfStB rule table. It has the same fields as the F and U
 * variants except that it has no DistanceA and that M is typed differently. There is no logic,
 * only mapping from columns to properties with text limits.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_PfStB_Q
    {
        /// <summary>
        /// The key is not generated by the database. Each new row needs its own short value,
        /// otherwise it is saved with the default 0.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        [StringLength(50)]
        public string Comment { get; set; }
        [StringLength(128)]
        public string Section { get; set; }
        [Column("Tie-Beam"), StringLength(128)]
        public string Tie_Beam { get; set; }
        /// <summary>
        /// In this variant M is int? rather than double?, so code that reads it gets whole numbers
        /// and a fractional value cannot be assigned without a cast.
        /// </summary>
        [Column("M (kNm)")]
        public int? M__kNm_ { get; set; }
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
        public short? NmOfBoltsX { get; set; }
        public short? NmOfBoltsY { get; set; }
        public double? DistanceBoltColumns { get; set; }
        public double? RowDistance { get; set; }
        /// <summary>
        /// No DistanceA property sits between RowDistance and EdgeDistanceInner here, unlike the F
        /// and U variants.
        /// </summary>
        public double? EdgeDistanceInner { get; set; }
        public double? EdgeDistanceOuter { get; set; }
        public double? Spalt { get; set; }
        [StringLength(15)]
        public string Stossprofil { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
