/*
 * Row type for one diagonal connection rule, keyed by a short number that the inserting code must
 * supply. Besides the Section, Tie_Beam and Diagonal texts, it holds optional N, Q and M values,
 * end plate and gusset sizes, four numbered groups, a second bolt description and weld sizes.
 * Every numeric property except Key is nullable, so a missing entry reads as null rather than zero
 * and has to be checked before use.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_PM_Diagonal
    {
        /// <summary>
        /// With None the database does not generate Key, so each new row needs a distinct value set
        /// before saving, or the insert clashes on the primary key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(50)]
        public string? Comment { get; set; }

        [StringLength(128)]
        public string? Section { get; set; }

        /// <summary>
        /// A C# identifier cannot contain a hyphen, so the property uses an underscore and this
        /// attribute maps it back to the Tie-Beam column.
        /// </summary>
        [Column("Tie-Beam")]
        [StringLength(128)]
        public string? Tie_Beam { get; set; }

        [StringLength(32)]
        public string Diagonal { get; set; }

        public double? N { get; set; }

        public double? Q { get; set; }

        public double? M { get; set; }

        public double? EndplateThickness { get; set; }

        public double? EndplateWidth { get; set; }

        public double? EndPlateLength { get; set; }

        public double? UpperProjection { get; set; }

        public double? Tolerance { get; set; }

        public double? BoltDiameter { get; set; }

        public short? NmOfBolts { get; set; }

        public double? BoltDistance { get; set; }

        public double? DistanceBoltColumns { get; set; }

        public short? Reference { get; set; }

        /// <summary>
        /// Each numbered group is the triple DistanceGroupN, RowDistanceN and NmGroupN, with N from
        /// 1 to 4; this first distance is a float, while the other three are double.
        /// </summary>
        public float? DistanceGroup1 { get; set; }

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

        public float? GussetThickness { get; set; }

        public double? GussetLength { get; set; }

        public double? GussetWidth { get; set; }

        public short? CornerType { get; set; }

        public float? Value { get; set; }

        public float? Lachendicke { get; set; }

        public double? Width { get; set; }

        public double? WeldingLength { get; set; }

        public double? BeamShortening { get; set; }

        /// <summary>
        /// The suffix-1 fields here, together with DIN1, Material1 and Set1 below, form a second
        /// bolt description beside BoltDiameter, NmOfBolts, DIN, Material and Set.
        /// </summary>
        public double? BoltDiameter1 { get; set; }

        public short? NmOfBolts1 { get; set; }

        public double? EdgeDistance { get; set; }

        public double? BoltDistance1 { get; set; }

        public double? BoltDistanceAcross { get; set; }

        public double? WeldEndplate1 { get; set; }

        public double? WeldEndplate2 { get; set; }

        public double? WeldGussetEndplate { get; set; }

        public double? WeldGirderGusset { get; set; }

        public double? WeldGussetButt { get; set; }

        [StringLength(15)]
        public string? DIN { get; set; }

        [StringLength(15)]
        public string? Material { get; set; }

        [StringLength(15)]
        public string? Set { get; set; }

        [StringLength(15)]
        public string? DIN1 { get; set; }

        [StringLength(15)]
        public string? Material1 { get; set; }

        [StringLength(15)]
        public string? Set1 { get; set; }

        [StringLength(50)]
        public string? OwnerText { get; set; }
    }
}
