/*
 * Holds one row of the second plate rule table for the newer plate-to-plate connection. It keeps
 * the base plate-to-plate fields and adds chamfer, thickness and haunch settings. Unlike
 * RULe_PlateToPlateNew_Pl1, it has separate upper and lower haunch stiffener and haunch length
 * fields instead of a single BeamStiffener, StiffHeight and Haunchlength. The class has no logic.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_PlateToPlateNew_Pl2
    {
        public double? Chamfersize { get; set; }
        public int? ChamferType { get; set; }
        public double? FlangeThickness { get; set; }
        public double? WebThickness { get; set; }
        public double? ThicknessStiffeners { get; set; }
        public double? HaunchHeightAtEnd { get; set; }
        public double? HaunchOverlength { get; set; }
        /// <summary>
        /// UpperHaunchStiffeners and LowerHaunchStiffener are int?, and each is paired with its own
        /// haunch length.
        /// </summary>
        public int? UpperHaunchStiffeners { get; set; }
        public double? UpperHaunchlength { get; set; }
        public int? LowerHaunchStiffener { get; set; }
        public double? LowerHaunchlength { get; set; }
        /// <summary>
        /// CornerType is int? here but short? in RULe_PlateToPlateNew_Pl1, so code that copies
        /// values between the two needs a cast in one direction.
        /// </summary>
        public int? CornerType { get; set; }
        /// <summary>
        /// The key is placed after the extra settings and is not database-generated. Each row needs
        /// a distinct short value, and an unset key defaults to 0.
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
        /// OwnerText is limited to 50 characters.
        /// </summary>
        [StringLength(50)]
        public string OwnerText { get; set; }
    }
}
