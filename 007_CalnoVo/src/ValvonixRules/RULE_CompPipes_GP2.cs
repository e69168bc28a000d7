/*
 * Maps one row of pipe connection rule data to an Entity Framework entity with a caller-assigned
 * short key and nullable values. It shares the leading fields of RULE_CompPipes_GP through
 * RightEdgeDistance. It then swaps the butt-strap and cover-plate fields for Tsection,
 * TSectionLength and TSectionOffset, and keeps the bolt group and the beam and pipe weld values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    public partial class RULE_CompPipes_GP2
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

        [Column("M (kNm)")]
        public float? M__kNm_ { get; set; }

        [Column("N (kN)")]
        public float? N__kN_ { get; set; }

        [Column("Q (kN)")]
        public float? Q__kN_ { get; set; }

        public int? PlateType { get; set; }

        public float? PlateThickness { get; set; }

        public float? Length { get; set; }

        public int? ChangeSide { get; set; }

        public short? Chamfer { get; set; }

        public float? Value { get; set; }

        public float? OffSide1 { get; set; }

        public float? OffSide2 { get; set; }

        public float? BoltEdgeDist { get; set; }

        public float? Distance { get; set; }

        public float? LeftEdgeDistance { get; set; }

        public float? RightEdgeDistance { get; set; }

        /// <summary>
        /// Tsection allows 128 characters, the same limit as Section and Tie_Beam.
        /// </summary>
        [StringLength(128)]
        public string Tsection { get; set; }

        public float? TSectionLength { get; set; }

        public float? TSectionOffset { get; set; }

        /// <summary>
        /// OrientationParallel through Set match RULE_CompPipes_GP in names, types and string
        /// limits.
        /// </summary>
        public int? OrientationParallel { get; set; }

        public short? NmLongitudinal { get; set; }

        public short? NmTransversal { get; set; }

        public float? BoltDiameter { get; set; }

        [StringLength(50)]
        public string DIN { get; set; }

        [StringLength(50)]
        public string Material { get; set; }

        [StringLength(15)]
        public string Set { get; set; }

        /// <summary>
        /// DistanceGroup1 is absent here, so the distance fields start with BoltDistance1;
        /// WeldCoverPlate is likewise absent further down.
        /// </summary>
        public float? BoltDistance1 { get; set; }

        public float? DistanceGroup2 { get; set; }

        public float? DistanceGroup3 { get; set; }

        public float? Distance3 { get; set; }

        public float? WeldBeamPlate { get; set; }

        public float? WeldPipePlate { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
