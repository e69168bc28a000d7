using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// End plate rule row. It mixes short and int flags: SawCut is a short, while TypeStiff,
    /// VerticalToRafter and Chamfer are ints, so match each type when mapping columns. Key is
    /// assigned by the caller.
    /// </summary>
    public class RULE_Hall_DSTV_IH1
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

        public float? PlateThickness { get; set; }

        public float? Projection1 { get; set; }

        public float? Projection2 { get; set; }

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
        /// Distance perpendicular to profile bar direction of bolts (front and rear)
        /// </summary>
        public float? Pp { get; set; }

        public short? NmOfRows { get; set; }

        /// <summary>
        /// w is a single-letter column name and is kept exactly as it appears in the table.
        /// </summary>
        public float? w { get; set; }

        public float? WeldThicknessWeb { get; set; }

        public float? WeldThicknessFlange { get; set; }

        public float? PlateWidth { get; set; }

        public float? Excentricity { get; set; }

        public short? SawCut { get; set; }

        /// <summary>
        /// Chamfer here is an int, unlike the short Chamfer in the bracing records.
        /// </summary>
        public int? TypeStiff { get; set; }

        public float? StiffHeight { get; set; }

        public float? ThicknessStiffeners { get; set; }

        public int? VerticalToRafter { get; set; }

        public int? Chamfer { get; set; }

        public float? Chamfersize { get; set; }

        public float? WeldingLength { get; set; }

        /// <summary>
        ///  user text used as additional field in assemblies
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }
    }
}
