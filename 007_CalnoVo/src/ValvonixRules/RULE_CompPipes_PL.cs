/*
 * Maps a row of a smaller rule table that shares the key, comment, section, tie-beam and load
 * columns of the other pipe rule classes. It stores its numbers as double rather than float.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_CompPipes_PL
    {
        /// <summary>
        /// As in the other rule classes, the caller supplies the short key rather than the
        /// database.
        /// </summary>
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
        /// <summary>
        /// Set allows 50 characters here but only 15 in RULE_CompPipes_GP5, so a value valid here
        /// can fail validation there.
        /// </summary>
        [StringLength(50)]
        public string Set { get; set; }
        /// <summary>
        /// NmOfRows is a short here and an int in RULE_CompPipes_GP5.
        /// </summary>
        public short? NmOfRows { get; set; }
        public double? wx { get; set; }
        public double? wy { get; set; }
        public double? PlateThickness { get; set; }
        public double? Blechbreite { get; set; }
        public double? PlateHeight { get; set; }
        public double? ASTWELDPATTERN { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
