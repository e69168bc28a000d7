/*
 * Holds one row of a pin-ended column rule table: a section and tie-beam pair, the M, N and Q
 * values, plate and weld sizes, bolt settings and slotted-hole settings. Attributes from
 * System.ComponentModel.DataAnnotations set the key, the stored column names and the text limits.
 * The class has no logic; every value except Key is nullable, so an empty column reads back as
 * null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_PIN_EndedColumn1
    {
        /// <summary>
        /// The database does not generate Key, so each new row must get a unique value before it is
        /// saved. If none is set it stays 0, and a short cannot go above 32767.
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
        /// Stored names such as "M (kNm)" contain spaces and brackets, so Column maps each of these
        /// properties to its stored name.
        /// </summary>
        [Column("M (kNm)")]
        public float? M__kNm_ { get; set; }
        [Column("N (kN)")]
        public float? N__kN_ { get; set; }
        [Column("Q (kN)")]
        public float? Q__kN_ { get; set; }
        public float? PlateThickness { get; set; }
        public float? PlateWidth { get; set; }
        public float? InnerRadius { get; set; }
        public float? OriginOffset { get; set; }
        public int? ChangeSide { get; set; }
        public int? NmOfPlates { get; set; }
        public float? WeldThickness1 { get; set; }
        public float? PerpendDist { get; set; }
        [Column("Cut Parallel")]
        public int? Cut_Parallel { get; set; }
        public float? BoltDiameter1 { get; set; }
        [StringLength(15)]
        public string DIN1 { get; set; }
        /// <summary>
        /// grade1 accepts up to 50 characters, while DIN1 and Set1 accept only 15.
        /// </summary>
        [StringLength(50)]
        public string grade1 { get; set; }
        [StringLength(15)]
        public string Set1 { get; set; }
        public short? NmOfRows1 { get; set; }
        public float? BoltDistance1 { get; set; }
        [Column("Slotted holes")]
        public short? Slotted_holes { get; set; }
        [Column("Length slotted hole")]
        public float? Length_slotted_hole { get; set; }
        public int? NmOfColumns1 { get; set; }
        public float? BoltDistance3 { get; set; }
        public float? BoltEdgeDist2 { get; set; }
        public float? BoltEdgeDist3 { get; set; }
        public float? Length { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
