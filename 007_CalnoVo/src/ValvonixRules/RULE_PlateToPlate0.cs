/*
 * Holds one row of a plate-to-plate rule table: a section and tie-beam pair, the end plate
 * thickness and tolerance, four overlengths, and the basic bolt layout. Up to four bolt groups
 * follow, and each has a distance, a row distance and a count. The class has no behaviour; the
 * attributes fix the key, the tie-beam column name and the text limits.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_PlateToPlate0
    {
        /// <summary>
        /// The caller assigns Key because DatabaseGenerated is None; if it is left unset it is 0,
        /// which clashes with any existing row that has Key 0.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        [StringLength(50)]
        public string Comment { get; set; }
        [StringLength(128)]
        public string Section { get; set; }
        [Column("Tie-Beam"), StringLength(128)]
        public string Tie_Beam { get; set; }
        public short? BiSector { get; set; }
        public double? EndplateThickness { get; set; }
        public double? Tolerance { get; set; }
        public double? UpperOverlength { get; set; }
        public double? LowerOverlength { get; set; }
        public double? LeftOverlength { get; set; }
        public double? RightOverlength { get; set; }
        public double? BoltDiameter { get; set; }
        public short? NmOfBolts { get; set; }
        public double? BoltDistance { get; set; }
        public double? DistanceBoltColumns { get; set; }
        public short? Reference { get; set; }
        /// <summary>
        /// DistanceGroup1 is float? while the other group distances are double?, so values that
        /// pass through it keep only single precision.
        /// </summary>
        public float? DistanceGroup1 { get; set; }
        public double? RowDistance1 { get; set; }
        public short? NmGroup1 { get; set; }
        public double? DistanceGroup2 { get; set; }
        public double? RowDistance2 { get; set; }
        public short? NmGroup2 { get; set; }
        public double? DistanceGroup3 { get; set; }
        public double? RowDistance3 { get; set; }
        public short? NmGroup3 { get; set; }
        public double? DistanceGroup4 { get; set; }
        public double? RowDistance4 { get; set; }
        public short? NmGroup4 { get; set; }
        /// <summary>
        /// OwnerText here allows 50 characters, where most other rule tables cap it at 15.
        /// </summary>
        [StringLength(50)]
        public string OwnerText { get; set; }
    }
}
