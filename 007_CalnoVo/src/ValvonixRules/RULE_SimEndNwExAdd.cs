/*
 * Three plain row classes, each describing one table of rule settings purely through data
 * annotation attributes, with no methods or behaviour of their own. Every class has a
 * caller-assigned Int16 key, short comment, section and tie-beam text, a long run of nullable
 * numeric settings and an owner text. The second and third classes share the first's plate, bolt
 * and bolt-group fields and add N, Q, M plus haunch, chamfer and plate fields, while only the
 * first carries the strengthener settings. No state or calls link the classes; each is filled and
 * read on its own.
 */
using System;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_SimEndNwExAdd
    {
        /// <summary>
        /// The database does not create this value, so code must set a unique Key before inserting;
        /// two new rows both left at the default 0 would clash on the primary key. Int16 limits
        /// keys to -32768 through 32767.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 Key { get; set; }

        /// <summary>
        /// StringLength rejects a Comment longer than 50 characters during validation and sizes the
        /// column when a schema is built from it; a null Comment still passes, since the attribute
        /// does not check null.
        /// </summary>
        [StringLength(50)]
        public String Comment { get; set; }

        [StringLength(128)]
        public String Section { get; set; }

        /// <summary>
        /// A hyphen is not legal in a C# identifier, so the attribute maps this underscore property
        /// to the "Tie-Beam" column; the property can be renamed freely, but changing the string
        /// breaks the mapping.
        /// </summary>
        [Column("Tie-Beam")]
        [StringLength(128)]
        public String Tie_Beam { get; set; }

        /// <summary>
        /// Each Nullable&lt;Double&gt; maps to a nullable column, so an unset value reads back as
        /// null rather than 0, and callers must check HasValue before using it.
        /// </summary>
        public Nullable<Double> EndplateThickness { get; set; }

        public Nullable<Double> Tolerance { get; set; }

        public Nullable<Double> UpperOverlength { get; set; }

        public Nullable<Double> LowerOverlength { get; set; }

        public Nullable<Double> LeftOverlength { get; set; }

        public Nullable<Double> RightOverlength { get; set; }

        public Nullable<Double> BoltDiameter { get; set; }

        /// <summary>
        /// Nullable&lt;Int16&gt; settings hold whole numbers from -32768 to 32767 or null; nothing
        /// here checks their range.
        /// </summary>
        public Nullable<Int16> NmOfBolts { get; set; }

        public Nullable<Double> BoltDistance { get; set; }

        public Nullable<Double> DistanceBoltColumns { get; set; }

        public Nullable<Int16> Reference { get; set; }

        /// <summary>
        /// This field is single-precision float, unlike DistanceGroup2 to 4, which are Double;
        /// copying it into a Double needs no cast, but putting a Double into it needs an explicit
        /// cast and keeps only about seven significant digits.
        /// </summary>
        public Nullable<float> DistanceGroup1 { get; set; }

        /// <summary>
        /// Groups 1 to 4 each repeat the same distance, row-distance and Nm triple, so a change to
        /// one group's type or name usually belongs in all four.
        /// </summary>
        public Nullable<Double> RowDistance1 { get; set; }

        public Nullable<Int16> NmGroup1 { get; set; }

        public Nullable<Double> DistanceGroup2 { get; set; }

        public Nullable<Double> RowDistance2 { get; set; }

        public Nullable<Int16> NmGroup2 { get; set; }

        public Nullable<Double> DistanceGroup3 { get; set; }

        public Nullable<Double> RowDistance3 { get; set; }

        public Nullable<Int16> NmGroup3 { get; set; }

        public Nullable<Double> DistanceGroup4 { get; set; }

        public Nullable<Double> RowDistance4 { get; set; }

        public Nullable<Int16> NmGroup4 { get; set; }

        public Nullable<Int16> CornerType { get; set; }

        public Nullable<Int16> UpperStiffeners { get; set; }

        public Nullable<Int16> LowerStiffeners { get; set; }

        public Nullable<Double> CoverThickness { get; set; }

        public Nullable<Int16> CoverHorizontal { get; set; }

        public Nullable<Double> ThicknessStiffeners { get; set; }

        /// <summary>
        /// The three strengthener settings appear only in this class, not in the two haunch classes
        /// below.
        /// </summary>
        public Nullable<Double> Strengthenerthickness { get; set; }

        public Nullable<Double> Strengthenerwidth { get; set; }

        public Nullable<Int16> UseStrengthener { get; set; }

        [StringLength(50)]
        public String OwnerText { get; set; }
    }

    /// <summary>
    /// Holds the same key, text, plate and bolt-group layout as the class above, minus the cover
    /// and strengthener fields, plus N, Q, M and separate upper and lower haunch settings.
    /// </summary>
    public class RULE_SimpleEndHaunchPlNwEx
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 Key { get; set; }

        [StringLength(50)]
        public String Comment { get; set; }

        [StringLength(128)]
        public String Section { get; set; }

        [Column("Tie-Beam")]
        [StringLength(128)]
        public String Tie_Beam { get; set; }

        /// <summary>
        /// N, Q and M are unconstrained nullable Doubles; the class accepts any value, including
        /// negatives or null.
        /// </summary>
        public Nullable<Double> N { get; set; }

        public Nullable<Double> Q { get; set; }

        public Nullable<Double> M { get; set; }

        public Nullable<Double> EndplateThickness { get; set; }

        public Nullable<Double> Tolerance { get; set; }

        public Nullable<Double> UpperOverlength { get; set; }

        public Nullable<Double> LowerOverlength { get; set; }

        public Nullable<Double> LeftOverlength { get; set; }

        public Nullable<Double> RightOverlength { get; set; }

        public Nullable<Double> BoltDiameter { get; set; }

        public Nullable<Int16> NmOfBolts { get; set; }

        public Nullable<Double> BoltDistance { get; set; }

        public Nullable<Double> DistanceBoltColumns { get; set; }

        public Nullable<Int16> Reference { get; set; }

        public Nullable<float> DistanceGroup1 { get; set; }

        public Nullable<Double> RowDistance1 { get; set; }

        public Nullable<Int16> NmGroup1 { get; set; }

        public Nullable<Double> DistanceGroup2 { get; set; }

        public Nullable<Double> RowDistance2 { get; set; }

        public Nullable<Int16> NmGroup2 { get; set; }

        public Nullable<Double> DistanceGroup3 { get; set; }

        public Nullable<Double> RowDistance3 { get; set; }

        public Nullable<Int16> NmGroup3 { get; set; }

        public Nullable<Double> DistanceGroup4 { get; set; }

        public Nullable<Double> RowDistance4 { get; set; }

        public Nullable<Int16> NmGroup4 { get; set; }

        public Nullable<Int16> CornerType { get; set; }

        public Nullable<Int16> UpperStiffeners { get; set; }

        public Nullable<Int16> LowerStiffeners { get; set; }

        /// <summary>
        /// Haunch length is split into upper and lower fields here, while the third class keeps a
        /// single Haunchlength.
        /// </summary>
        public Nullable<Double> UpperHaunchlength { get; set; }

        public Nullable<Int16> LowerHaunchStiffener { get; set; }

        public Nullable<Int16> HaunchStiffener { get; set; }

        public Nullable<Double> LowerHaunchLength { get; set; }

        public Nullable<Int16> UpperHaunchStiffeners { get; set; }

        public Nullable<Double> HaunchOverlength { get; set; }

        public Nullable<Double> HaunchHeightAtEnd { get; set; }

        public Nullable<Double> ThicknessStiffeners { get; set; }

        public Nullable<Double> Chamfersize { get; set; }

        /// <summary>
        /// ChamferType is a bare Int16 with no enum or range check behind it, so any short value is
        /// stored as given.
        /// </summary>
        public Nullable<Int16> ChamferType { get; set; }

        public Nullable<Double> WebThickness { get; set; }

        public Nullable<Double> FlangeThickness { get; set; }

        public Nullable<Double> PlateThickness { get; set; }

        public Nullable<Double> PlateSide { get; set; }

        public Nullable<Int16> GainPlate { get; set; }

        [StringLength(50)]
        public String OwnerText { get; set; }
    }

    /// <summary>
    /// Matches the previous class except that it uses one Haunchlength and a BeamStiffener in place
    /// of the split upper and lower haunch fields, and it also carries the two cover fields found
    /// in the first class.
    /// </summary>
    public class RULE_SimpleEndHnchPlateNwEx
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 Key { get; set; }

        [StringLength(50)]
        public String Comment { get; set; }

        [StringLength(128)]
        public String Section { get; set; }

        [Column("Tie-Beam")]
        [StringLength(128)]
        public String Tie_Beam { get; set; }

        public Nullable<Double> N { get; set; }

        public Nullable<Double> Q { get; set; }

        public Nullable<Double> M { get; set; }

        public Nullable<Double> EndplateThickness { get; set; }

        public Nullable<Double> Tolerance { get; set; }

        public Nullable<Double> UpperOverlength { get; set; }

        public Nullable<Double> LowerOverlength { get; set; }

        public Nullable<Double> LeftOverlength { get; set; }

        public Nullable<Double> RightOverlength { get; set; }

        public Nullable<Double> BoltDiameter { get; set; }

        public Nullable<Int16> NmOfBolts { get; set; }

        public Nullable<Double> BoltDistance { get; set; }

        public Nullable<Double> DistanceBoltColumns { get; set; }

        public Nullable<Int16> Reference { get; set; }

        public Nullable<float> DistanceGroup1 { get; set; }

        public Nullable<Double> RowDistance1 { get; set; }

        public Nullable<Int16> NmGroup1 { get; set; }

        public Nullable<Double> DistanceGroup2 { get; set; }

        public Nullable<Double> RowDistance2 { get; set; }

        public Nullable<Int16> NmGroup2 { get; set; }

        public Nullable<Double> DistanceGroup3 { get; set; }

        public Nullable<Double> RowDistance3 { get; set; }

        public Nullable<Int16> NmGroup3 { get; set; }

        public Nullable<Double> DistanceGroup4 { get; set; }

        public Nullable<Double> RowDistance4 { get; set; }

        public Nullable<Int16> NmGroup4 { get; set; }

        public Nullable<Int16> CornerType { get; set; }

        public Nullable<Int16> UpperStiffeners { get; set; }

        public Nullable<Int16> LowerStiffeners { get; set; }

        /// <summary>
        /// CoverThickness and CoverHorizontal appear in this class and the first one but not in the
        /// second, so code shared across all three cannot assume they exist.
        /// </summary>
        public Nullable<Double> CoverThickness { get; set; }

        public Nullable<Int16> CoverHorizontal { get; set; }

        public Nullable<Double> Haunchlength { get; set; }

        public Nullable<Int16> BeamStiffener { get; set; }

        public Nullable<Int16> HaunchStiffener { get; set; }

        public Nullable<Double> HaunchOverlength { get; set; }

        public Nullable<Double> HaunchHeightAtEnd { get; set; }

        public Nullable<Double> ThicknessStiffeners { get; set; }

        public Nullable<Double> Chamfersize { get; set; }

        public Nullable<Int16> ChamferType { get; set; }

        public Nullable<Double> WebThickness { get; set; }

        public Nullable<Double> FlangeThickness { get; set; }

        public Nullable<Double> PlateThickness { get; set; }

        public Nullable<Double> PlateSide { get; set; }

        public Nullable<Int16> GainPlate { get; set; }

        /// <summary>
        /// OwnerText has the same 50-character limit as Comment, and null passes validation for it
        /// too.
        /// </summary>
        [StringLength(50)]
        public String OwnerText { get; set; }
    }
}
