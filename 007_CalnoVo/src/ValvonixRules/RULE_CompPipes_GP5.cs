/*
 * Maps one row of a rule table onto a plain class through data annotations, so a mapper that reads
 * these attributes can load and save it. The class has no behaviour: every column becomes an
 * auto-property, and each nullable type marks a column that may hold no value. String lengths set
 * the limits that validation and schema generation enforce.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_CompPipes_GP5
    {
        /// <summary>
        /// The database does not generate the key, so code that adds a row must set Key itself. A
        /// duplicate short value clashes on the primary key, and a short caps keys at 32767.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        /// <summary>
        /// Comment is capped at 50 characters, while Section and Tie_Beam allow 128.
        /// </summary>
        [StringLength(50)]
        public string Comment { get; set; }
        [StringLength(128)]
        public string Section { get; set; }
        /// <summary>
        /// The column name contains a hyphen, which a C# identifier can't hold, so Column maps the
        /// property to it. The property can be renamed freely, but the string must match the table.
        /// </summary>
        [Column("Tie-Beam")]
        [StringLength(128)]
        public string Tie_Beam { get; set; }
        /// <summary>
        /// The column names with spaces and parentheses map to properties in which an underscore
        /// replaces each character C# doesn't allow; for example "M (kNm)" becomes M__kNm_. The
        /// attribute string is what must match the table.
        /// </summary>
        [Column("M (kNm)")]
        public float? M__kNm_ { get; set; }
        [Column("N (kN)")]
        public float? N__kN_ { get; set; }
        [Column("Q (kN)")]
        public float? Q__kN_ { get; set; }
        public int? PlateType { get; set; }
        /// <summary>
        /// This class stores its measurements as float, which is single precision and keeps about
        /// seven significant digits. RULE_CompPipes_PL and RULE_CompPipes_PL_both use double for
        /// the same kinds of columns.
        /// </summary>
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
        public float? EndPlateThk { get; set; }
        public float? EndplateWidth { get; set; }
        public float? Distance1 { get; set; }
        public float? Distance2 { get; set; }
        public int? NmOfBoltsColumn { get; set; }
        public int? NmOfRows { get; set; }
        /// <summary>
        /// BoltDiameter1, DIN1, Material1 and Set1 form a group parallel to BoltDiameter, DIN,
        /// Material and Set further down. They are separate columns and nothing here links them.
        /// BoltDiameter1 is an int, while BoltDiameter is a float.
        /// </summary>
        public int? BoltDiameter1 { get; set; }
        [StringLength(50)]
        public string DIN1 { get; set; }
        [StringLength(50)]
        public string Material1 { get; set; }
        /// <summary>
        /// Both Set columns in this class allow 15 characters, whereas RULE_CompPipes_PL and
        /// RULE_CompPipes_PL_both allow 50 for Set.
        /// </summary>
        [StringLength(15)]
        public string Set1 { get; set; }
        public float? EdgeDist { get; set; }
        public float? RowDistance1 { get; set; }
        public float? ButtStrapThickness { get; set; }
        public float? ButtStrapWidth { get; set; }
        public int? Chamfer1 { get; set; }
        public float? Chamfersize { get; set; }
        public int? OrientationParallel { get; set; }
        public int? SecondaryMember { get; set; }
        public float? Spalt { get; set; }
        /// <summary>
        /// These counts are short here, while NmOfBoltsColumn and NmOfRows above are int.
        /// </summary>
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
        public float? CoverplateWidth { get; set; }
        public float? CoverplateThickness { get; set; }
        public float? CornerFin2 { get; set; }
        public float? WeldCoverPlate { get; set; }
        public float? WeldBeamPlate { get; set; }
        public float? WeldPipePlate { get; set; }
        /// <summary>
        /// OwnerText is capped at 15 characters in all three pipe rule classes.
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
