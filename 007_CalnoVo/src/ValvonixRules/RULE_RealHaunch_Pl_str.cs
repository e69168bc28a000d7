/*
 * Describes one row of a table through data-annotation attributes: each nullable property maps to
 * one column, so any field can be absent in a stored row. Column attributes bind properties to
 * column names that are not valid C# identifiers, and StringLength caps the text fields. The class
 * has no behaviour of its own; it only carries values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_RealHaunch_Pl_str
    {
        /// <summary>
        /// The database does not generate this key, so the caller must set a unique short value
        /// before insert; a repeated value breaks the primary key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        [StringLength(50)]
        public string? Comment { get; set; }
        [StringLength(128)]
        public string? Section { get; set; }
        [StringLength(128)]
        [Column("Tie-Beam")]
        public string? Tie_Beam { get; set; }
        /// <summary>
        /// The unit sits in the column name (kNm here, kN for N and Q); these three values are
        /// single-precision float, unlike the double fields below.
        /// </summary>
        [Column("M (kNm)")]
        public float? M__kNm_ { get; set; }
        [Column("N (kN)")]
        public float? N__kN_ { get; set; }
        [Column("Q (kN)")]
        public float? Q__kN_ { get; set; }
        public double? CoverThickness { get; set; }
        public short? CoverHorizontal { get; set; }
        public double? CoverCut { get; set; }
        public short? flush { get; set; }
        public double? WeldSeamLength { get; set; }
        public short? HaunchStiffener { get; set; }
        public short? CornerType { get; set; }
        public double? ThicknessStiffeners { get; set; }
        /// <summary>
        /// The slash in the column name forces the explicit mapping, as with Top/Bottom further
        /// down.
        /// </summary>
        [Column("straight/slope")]
        public short? straight_slope { get; set; }
        public double? Haunchlength { get; set; }
        public double? HaunchHeight { get; set; }
        public double? WebThickness { get; set; }
        public double? FlangeThickness1 { get; set; }
        public double? FlangeThickness2 { get; set; }
        public short? Chamfer { get; set; }
        public double? Chamfersize { get; set; }
        public double? HeadPlateLength { get; set; }
        public double? HeadPlateWidth { get; set; }
        public double? HeadPlateThickness { get; set; }
        public double? UpperOverlength { get; set; }
        public double? BoltDiameter { get; set; }
        [StringLength(50)]
        public string? DIN { get; set; }
        [StringLength(50)]
        public string? Material { get; set; }
        [StringLength(50)]
        public string? Set { get; set; }
        public short? BoltColumns { get; set; }
        public double? DistanceBoltColumns { get; set; }
        public double? BoltDistance1 { get; set; }
        public short? BoltRows { get; set; }
        public double? RowDistance1 { get; set; }
        public double? BoltEndDistance { get; set; }
        public double? RowDistance2 { get; set; }
        [Column("Top/Bottom")]
        public short? Top_Bottom { get; set; }
        /// <summary>
        /// Seven thickness values are stored as separate nullable columns rather than as a
        /// collection.
        /// </summary>
        public double? SeamThick1 { get; set; }
        public double? SeamThick2 { get; set; }
        public double? SeamThick3 { get; set; }
        public double? SeamThick4 { get; set; }
        public double? SeamThick5 { get; set; }
        public double? SeamThick6 { get; set; }
        public double? SeamThick7 { get; set; }
        public short? Type { get; set; }
        [StringLength(15)]
        public string? OwnerText { get; set; }
    }
}
