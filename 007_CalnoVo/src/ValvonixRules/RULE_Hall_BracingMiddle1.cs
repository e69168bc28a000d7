using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Same columns as Hall_BracingMiddle, with documentation added. Key is assigned by the caller.
    /// </summary>
    public class RULE_Hall_BracingMiddle1
    {
        /// <summary>
        ///  keyword to indicate the component to be modified according to the Rule
        /// </summary>
        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        /// <summary>
        /// User comment to Rule
        /// </summary>
        [StringLength(50)]
        public string? Comment { get; set; }

        /// <summary>
        /// See help, Valvonix component tab, profile section name
        /// </summary>
        [StringLength(128)]
        public string? Section { get; set; }

        /// <summary>
        /// Section name of the opposite profile
        /// </summary>
        [StringLength(128)]
        [Column("Tie-Beam")]
        public string? Tie_Beam { get; set; }

        /// <summary>
        /// Export variable
        /// </summary>
        [Column("M (kNm)")]
        public float? M__kNm_ { get; set; }

        /// <summary>
        /// Export variable
        /// </summary>
        [Column("N (kN)")]
        public float? N__kN_ { get; set; }

        /// <summary>
        /// Export variable
        /// </summary>
        [Column("Q (kN)")]
        public float? Q__kN_ { get; set; }

        /// <summary>
        /// AngleSection allows 128 characters, the same as the other section names.
        /// </summary>
        [StringLength(128)]
        public string? AngleSection { get; set; }

        /// <summary>
        /// Export variable
        /// </summary>
        public float? MovePoint1 { get; set; }

        /// <summary>
        /// Export variable
        /// </summary>
        public float? MovePoint2 { get; set; }

        /// <summary>
        /// Export variable
        /// </summary>
        public float? MovePoint3 { get; set; }

        /// <summary>
        /// Export variable
        /// </summary>
        public float? MovePoint4 { get; set; }

        /// <summary>
        /// distance between nearest profile edge and gusset plate
        /// </summary>
        [Column("DistanceTo Profile")]
        public float? DistanceTo_Profile { get; set; }

        /// <summary>
        /// distance between gusset plate corner and nearest flange bolt
        /// </summary>
        [Column("DistanceTo 1st Bolt")]
        public float? DistanceTo_1st_Bolt { get; set; }

        public float? InnerBoltDistance { get; set; }

        public float? Distance { get; set; }

        public float? PlateThickness { get; set; }

        public float? DistToPlateCorner { get; set; }

        public short? NmOfBolts { get; set; }

        public float? BoltDiameter { get; set; }

        /// <summary>
        /// DIN, Material and Set are each capped at 15 characters.
        /// </summary>
        [StringLength(15)]
        public string? DIN { get; set; }

        [StringLength(15)]
        public string? Material { get; set; }

        [StringLength(15)]
        public string? Set { get; set; }

        /// <summary>
        /// Shift in the direction in the bar coordinate system 1, 0=Off vertical profile, Pos = horizontal
        /// </summary>
        public float? MoveZDirection { get; set; }

        /// <summary>
        /// Chamfer is a short flag or mode, while Chamfer1 and Chamfer2 hold sizes.
        /// </summary>
        public short? Chamfer { get; set; }

        public float? Chamfer1 { get; set; }

        public float? Chamfer2 { get; set; }

        /// <summary>
        /// Length projection perpendicular to profile bar direction
        /// </summary>
        public float? Projection { get; set; }

        /// <summary>
        ///  user text used as additional field in assemblies
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }
    }
}
