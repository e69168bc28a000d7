using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Bracing rule row. It uses float rather than the double used by the gusset records, so values
    /// copied between them lose precision. Key is assigned by the caller.
    /// </summary>
    public class RULE_Hall_BracingMiddle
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
        /// Section name of profile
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
        /// The column names carry their units, kNm and kN, and the parentheses become underscores
        /// in the property names. Values are taken as stored, in those units.
        /// </summary>
        [Column("M (kNm)")]
        public float? M__kNm_ { get; set; }

        [Column("N (kN)")]
        public float? N__kN_ { get; set; }

        [Column("Q (kN)")]
        public float? Q__kN_ { get; set; }

        [StringLength(128)]
        public string? AngleSection { get; set; }

        public float? MovePoint1 { get; set; }

        public float? MovePoint2 { get; set; }

        public float? MovePoint3 { get; set; }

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
        /// DIN, Material and Set are each capped at 15 characters, so longer bolt designations fail
        /// validation.
        /// </summary>
        [StringLength(15)]
        public string? DIN { get; set; }

        [StringLength(15)]
        public string? Material { get; set; }

        [StringLength(15)]
        public string? Set { get; set; }

        public float? MoveZDirection { get; set; }

        /// <summary>
        /// Chamfer is a short flag or mode, while Chamfer1 and Chamfer2 hold sizes.
        /// </summary>
        public short? Chamfer { get; set; }

        public float? Chamfer1 { get; set; }

        public float? Chamfer2 { get; set; }

        public float? Projection { get; set; }

        /// <summary>
        ///  user text used as additional field in assemblies
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }
    }
}
