/*
 * Holds one row of the newer plate-to-plate rule table. Its fields match RULE_PlateToPlate0, with
 * a section and tie-beam pair, end plate thickness, tolerance, overlengths, the bolt layout and
 * four bolt groups. There is no logic; the attributes only set the key, the column name and the
 * text limits.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_PlateToPlateNew0
    {
        /// <summary>
        /// No value is generated by the database, so each new row needs a distinct short Key before
        /// it is saved.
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
        /// In this table all four group distances are double?, including DistanceGroup1, which
        /// RULE_PlateToPlate0 stores as float?.
        /// </summary>
        public double? DistanceGroup1 { get; set; }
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
        /// OwnerText may hold up to 50 characters, and a null value passes StringLength validation.
        /// </summary>
        [StringLength(50)]
        public string OwnerText { get; set; }
    }
}
