/*
 * Maps one row of pipe connection rule data to an Entity Framework entity with a caller-assigned
 * short key and nullable values. It carries every field of RULE_CompPipes_GP. After
 * RightEdgeDistance it inserts an end-plate group with its own counts and with BoltDiameter1,
 * DIN1, Material1 and Set1, which are kept apart from the unsuffixed bolt fields further down.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    public partial class RULE_CompPipes_GP1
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
        /// These end-plate fields, through RowDistance1, appear only in GP1 and GP3 among the pipe
        /// rule entities.
        /// </summary>
        public float? EndPlateThk { get; set; }

        public float? EndplateWidth { get; set; }

        public float? Distance1 { get; set; }

        public float? Distance2 { get; set; }

        /// <summary>
        /// Counts in this group are int?, while NmLongitudinal and NmTransversal below are short?,
        /// so the two groups accept different ranges.
        /// </summary>
        public int? NmOfBoltsColumn { get; set; }

        public int? NmOfRows { get; set; }

        /// <summary>
        /// BoltDiameter1 is an int?, unlike the float? BoltDiameter, so it holds whole numbers
        /// only; a value such as 16.5 must be converted and loses its fraction.
        /// </summary>
        public int? BoltDiameter1 { get; set; }

        /// <summary>
        /// DIN1, Material1 and Set1 use the same 50, 50 and 15 character limits as DIN, Material
        /// and Set, but they are separate columns.
        /// </summary>
        [StringLength(50)]
        public string DIN1 { get; set; }

        [StringLength(50)]
        public string Material1 { get; set; }

        [StringLength(15)]
        public string Set1 { get; set; }

        public float? EdgeDist { get; set; }

        public float? RowDistance1 { get; set; }

        public int? ButtStrapType { get; set; }

        public float? ButtStrapThickness { get; set; }

        public float? ButtStrapWidth { get; set; }

        public float? SlotLen { get; set; }

        public int? Chamfer1 { get; set; }

        public float? Chamfersize { get; set; }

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

        public float? DistanceGroup1 { get; set; }

        public float? BoltDistance1 { get; set; }

        public float? DistanceGroup2 { get; set; }

        public float? DistanceGroup3 { get; set; }

        public float? Distance3 { get; set; }

        public int? CoverPlate { get; set; }

        public float? CoverplateDiameter { get; set; }

        public float? CoverplateThickness { get; set; }

        public float? WeldCoverPlate { get; set; }

        public float? WeldBeamPlate { get; set; }

        public float? WeldPipePlate { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
