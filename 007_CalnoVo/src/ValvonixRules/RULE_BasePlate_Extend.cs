/*
 * Holds one row of a second base-plate rule table keyed by a short supplied by the caller. Its
 * fields are nullable floats, ints and short strings for section loads, overdistances, bolt
 * layout, plates, stiffeners, chamfers and welds. Column attributes map properties onto column
 * names that contain spaces, parentheses or hyphens and so cannot be C# identifiers. Text limits
 * vary by field: 128 for Section, 15 for OwnerText and 50 for the rest.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_BasePlate_Extend
    {
        /// <summary>
        /// As in the other rule table, the database does not generate this key, so it must be set
        /// before an insert and kept unique within the short range.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(50)]
        public string? Comment { get; set; }

        [StringLength(128)]
        public string? Section { get; set; }

        /// <summary>
        /// The column names carry spaces and parentheses, such as "M (kNm)". Each one is mapped
        /// explicitly, so the underscored property names do not decide which column is read.
        /// </summary>
        [Column("M (kNm)")]
        public float? M__kNm_ { get; set; }

        [Column("N (kN)")]
        public float? N__kN_ { get; set; }

        [Column("Q (kN)")]
        public float? Q__kN_ { get; set; }

        /// <summary>
        /// The four Overdistance1 values map to hyphenated columns "Overdistance1-1" through
        /// "Overdistance1-4". Each property needs its own Column attribute for that mapping.
        /// </summary>
        [Column("Overdistance1-1")]
        public float? Overdistance1_1 { get; set; }

        [Column("Overdistance1-2")]
        public float? Overdistance1_2 { get; set; }

        [Column("Overdistance1-3")]
        public float? Overdistance1_3 { get; set; }

        [Column("Overdistance1-4")]
        public float? Overdistance1_4 { get; set; }

        public float? PlateThickness { get; set; }

        public int? Shortening { get; set; }

        public int? CoverHorizontal { get; set; }

        public float? BoltDiameter { get; set; }

        [StringLength(50)]
        public string? DIN { get; set; }

        [StringLength(50)]
        public string? Set { get; set; }

        [StringLength(50)]
        public string? Material { get; set; }

        public int? NmOfColumns { get; set; }

        public int? NmOfRows { get; set; }

        public float? DistanceBoltColumns { get; set; }

        public float? RowDistance { get; set; }

        public float? BoltDistance { get; set; }

        public int? PlateReference { get; set; }

        public float? PlateThickness2 { get; set; }

        /// <summary>
        /// This second group of overdistances uses the same explicit hyphenated mapping,
        /// "Overdistance2-1" through "Overdistance2-4", as the first group.
        /// </summary>
        [Column("Overdistance2-1")]
        public float? Overdistance2_1 { get; set; }

        [Column("Overdistance2-2")]
        public float? Overdistance2_2 { get; set; }

        [Column("Overdistance2-3")]
        public float? Overdistance2_3 { get; set; }

        [Column("Overdistance2-4")]
        public float? Overdistance2_4 { get; set; }

        public int? Gap { get; set; }

        [StringLength(50)]
        public string? Type1 { get; set; }

        /// <summary>
        /// Länge has no Column attribute, so its column name comes from the property name itself,
        /// umlaut included. Renaming the property therefore changes the column it maps to.
        /// </summary>
        public float? Länge { get; set; }

        public float? DistanceVertical { get; set; }

        [StringLength(50)]
        public string? BeamStiffener { get; set; }

        public float? PlateHeight1 { get; set; }

        public float? PlateWidth1 { get; set; }

        public float? ChSide2 { get; set; }

        public float? ChSide1 { get; set; }

        public float? ThicknessStiffeners { get; set; }

        [StringLength(50)]
        public string? StiffenerPresent { get; set; }

        public float? PlateHeight2 { get; set; }

        public float? PlateWidth2 { get; set; }

        public float? ChSide4 { get; set; }

        public float? ChSide3 { get; set; }

        public int? ChamferType { get; set; }

        public float? Chamfer { get; set; }

        public float? WeldThicknessFlange { get; set; }

        public float? WeldThicknessWeb { get; set; }

        public float? WeldThickness1 { get; set; }

        public float? WeldThickness2 { get; set; }

        /// <summary>
        /// OwnerText has the tightest limit in the class, so text longer than 15 characters fails
        /// DataAnnotations validation.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }
    }
}
