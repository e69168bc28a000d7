/*
 * Holds one row of the first plate rule table for the newer plate-to-plate connection. It keeps
 * every field of RULE_PlateToPlateNew0 and adds chamfer, flange, web, stiffener and haunch
 * settings ahead of them. The class has no behaviour; it only maps columns to properties and
 * limits text length. Its class name is spelled RULe_PlateToPlateNew_Pl1, so code must refer to
 * the type by that exact casing.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULe_PlateToPlateNew_Pl1
    {
        /// <summary>
        /// These extra settings are all nullable. BeamStiffener and CornerType are short?, while
        /// ChamferType is int?.
        /// </summary>
        public double? Chamfersize { get; set; }
        public int? ChamferType { get; set; }
        public double? FlangeThickness { get; set; }
        public double? WebThickness { get; set; }
        public double? ThicknessStiffeners { get; set; }
        public double? HaunchHeightAtEnd { get; set; }
        public double? HaunchOverlength { get; set; }
        public short? BeamStiffener { get; set; }
        public double? StiffHeight { get; set; }
        public double? Haunchlength { get; set; }
        public short? CornerType { get; set; }
        /// <summary>
        /// Key is declared after the extra settings, but the Key attribute marks it as the primary
        /// key whatever its position. The caller must still give every row a unique short value.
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
        /// The four bolt groups each combine a distance, a row distance and a count, and a group
        /// whose columns are null carries no values.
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
        /// OwnerText accepts at most 50 characters.
        /// </summary>
        [StringLength(50)]
        public string OwnerText { get; set; }
    }
}
