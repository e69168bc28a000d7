/*
 * Holds one row of the second pin-ended column rule table. It has the same section, load, plate
 * and weld fields as RULE_PIN_EndedColumn1, but its bolt fields carry no 1 suffix and it has no
 * slotted-hole columns. The class has no logic and only maps columns to properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_PIN_EndedColumn2
    {
        /// <summary>
        /// No value comes from the database, so the caller must give each new row a distinct short
        /// Key; an unset Key is 0.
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
        /// <summary>
        /// This bolt block differs from RULE_PIN_EndedColumn1 in two ways: grade is limited to 15
        /// characters, and the distances are named BoltDistance2, BoltEdgeDist and BoltEdgeDist1.
        /// </summary>
        public float? BoltDiameter { get; set; }
        [StringLength(15)]
        public string DIN { get; set; }
        [StringLength(15)]
        public string grade { get; set; }
        [StringLength(15)]
        public string Set { get; set; }
        public short? NmOfRows { get; set; }
        public float? BoltDistance { get; set; }
        public int? NmOfColumns { get; set; }
        public float? BoltDistance2 { get; set; }
        public float? BoltEdgeDist { get; set; }
        public float? BoltEdgeDist1 { get; set; }
        public float? Length { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
