/*
 * Defines the row shapes for a set of profile tables, as plain classes whose data annotations tell
 * a mapper that honours them, such as Entity Framework, how to store each property. There are no
 * methods, so behaviour comes only from the attributes. Every class has an int Key marked as the
 * key and as not generated by the database, and most columns are nullable so an empty cell stays
 * distinct from zero or false. Eleven classes share one two-section row layout and differ only in
 * their class names. COMPOUND_TAPERED, COMPOUND_TAPERED_CONNECTIONS and COMPOUND_TAPERED_SEGMENTS
 * each have their own columns, and the last two carry a CompoundKey value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Each row describes one compound type built from two sections. Each section has a name, an
    /// X/Y position, a rotation angle, an offset index and a mirror flag, with numbered suffixes 1
    /// and 2 keeping the two apart. The other I_TOE and U_BACK classes below repeat this exact
    /// property list, so a column added or retyped here has to be repeated in each of them to keep
    /// them aligned.
    /// </summary>
    public class COMPOUND_I_TOE_TABLE_Nederlands
    {
        /// <summary>
        /// With DatabaseGeneratedOption.None the database does not assign Key, so the caller must
        /// set a unique value before insert. An unset Key stays at the int default of 0, so two new
        /// rows that both leave it unset collide on the same key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        /// <summary>
        /// StringLength(50) only limits length: validation rejects a 51-character TypeRunName,
        /// while null passes because the attribute treats null as valid.
        /// </summary>
        [StringLength(50)]
        public string? TypeRunName { get; set; }

        [StringLength(50)]
        public string? TypeName { get; set; }

        /// <summary>
        /// Nullable, so a row without a section number stores null rather than 0, and readers must
        /// handle the null case themselves.
        /// </summary>
        public int? SectionNumber { get; set; }

        /// <summary>
        /// Holds the first section's name and allows up to 255 characters, more than the 50 allowed
        /// for the type names above.
        /// </summary>
        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        /// <summary>
        /// Together with PositionY1 this places the first section. Any of these doubles may be
        /// null, and nothing here supplies a default or checks a range.
        /// </summary>
        public double? PositionX1 { get; set; }

        public double? PositionY1 { get; set; }

        /// <summary>
        /// Nothing in the class constrains the angle to a range, so any double, or null, can be
        /// stored.
        /// </summary>
        public double? RotationAngle1 { get; set; }

        public int? OffsetIndex1 { get; set; }

        /// <summary>
        /// Unlike the nullable columns around it, Mirror1 is a plain bool. It cannot hold null, and
        /// a newly created object has it set to false until assigned.
        /// </summary>
        public bool Mirror1 { get; set; }

        /// <summary>
        /// The second section's group repeats the first group's names, types and lengths, with
        /// suffix 2 in place of 1.
        /// </summary>
        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        public double? PositionX2 { get; set; }

        public double? PositionY2 { get; set; }

        public double? RotationAngle2 { get; set; }

        public int? OffsetIndex2 { get; set; }

        /// <summary>
        /// Mirror2 is also a non-nullable bool that defaults to false, matching Mirror1.
        /// </summary>
        public bool Mirror2 { get; set; }

        /// <summary>
        /// IsOwnerDSC is an int? rather than a bool, so any flag meaning is carried as a number,
        /// with null as a separate third state. Every class in this file declares it the same way.
        /// </summary>
        public int? IsOwnerDSC { get; set; }

        /// <summary>
        /// SameAsFirst1 is also an int?, and no code in the class ties its value to the first or
        /// second section's columns.
        /// </summary>
        public int? SameAsFirst1 { get; set; }
    }

    /// <summary>
    /// Has the same shape as the Nederlands table. Because the two are separate classes, a change
    /// to one is not reflected in the other.
    /// </summary>
    public class COMPOUND_I_TOE_TABLE_Polish
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? TypeRunName { get; set; }

        [StringLength(50)]
        public string? TypeName { get; set; }

        public int? SectionNumber { get; set; }

        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        public double? PositionX1 { get; set; }

        public double? PositionY1 { get; set; }

        public double? RotationAngle1 { get; set; }

        public int? OffsetIndex1 { get; set; }

        public bool Mirror1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        public double? PositionX2 { get; set; }

        public double? PositionY2 { get; set; }

        public double? RotationAngle2 { get; set; }

        public int? OffsetIndex2 { get; set; }

        public bool Mirror2 { get; set; }

        public int? IsOwnerDSC { get; set; }

        public int? SameAsFirst1 { get; set; }
    }

    /// <summary>
    /// Another copy of the two-section layout, with the same keys, lengths and nullability as the
    /// classes above.
    /// </summary>
    public class COMPOUND_I_TOE_TABLE_Russian
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? TypeRunName { get; set; }

        [StringLength(50)]
        public string? TypeName { get; set; }

        public int? SectionNumber { get; set; }

        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        public double? PositionX1 { get; set; }

        public double? PositionY1 { get; set; }

        public double? RotationAngle1 { get; set; }

        public int? OffsetIndex1 { get; set; }

        public bool Mirror1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        public double? PositionX2 { get; set; }

        public double? PositionY2 { get; set; }

        public double? RotationAngle2 { get; set; }

        public int? OffsetIndex2 { get; set; }

        public bool Mirror2 { get; set; }

        public int? IsOwnerDSC { get; set; }

        public int? SameAsFirst1 { get; set; }
    }

    /// <summary>
    /// Same two-section layout again. Its Key values are independent of those in the other copies,
    /// since no class here refers to another.
    /// </summary>
    public class COMPOUND_I_TOE_TABLE_Spanish
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? TypeRunName { get; set; }

        [StringLength(50)]
        public string? TypeName { get; set; }

        public int? SectionNumber { get; set; }

        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        public double? PositionX1 { get; set; }

        public double? PositionY1 { get; set; }

        public double? RotationAngle1 { get; set; }

        public int? OffsetIndex1 { get; set; }

        public bool Mirror1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        public double? PositionX2 { get; set; }

        public double? PositionY2 { get; set; }

        public double? RotationAngle2 { get; set; }

        public int? OffsetIndex2 { get; set; }

        public bool Mirror2 { get; set; }

        public int? IsOwnerDSC { get; set; }

        public int? SameAsFirst1 { get; set; }
    }

    /// <summary>
    /// Same two-section layout, with identical attributes.
    /// </summary>
    public class COMPOUND_I_TOE_TABLE_USEnglish
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? TypeRunName { get; set; }

        [StringLength(50)]
        public string? TypeName { get; set; }

        public int? SectionNumber { get; set; }

        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        public double? PositionX1 { get; set; }

        public double? PositionY1 { get; set; }

        public double? RotationAngle1 { get; set; }

        public int? OffsetIndex1 { get; set; }

        public bool Mirror1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        public double? PositionX2 { get; set; }

        public double? PositionY2 { get; set; }

        public double? RotationAngle2 { get; set; }

        public int? OffsetIndex2 { get; set; }

        public bool Mirror2 { get; set; }

        public int? IsOwnerDSC { get; set; }

        public int? SameAsFirst1 { get; set; }
    }

    /// <summary>
    /// The last I_TOE copy, identical in shape to the Nederlands table.
    /// </summary>
    public class COMPOUND_I_TOE_TABLE_USFrench
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? TypeRunName { get; set; }

        [StringLength(50)]
        public string? TypeName { get; set; }

        public int? SectionNumber { get; set; }

        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        public double? PositionX1 { get; set; }

        public double? PositionY1 { get; set; }

        public double? RotationAngle1 { get; set; }

        public int? OffsetIndex1 { get; set; }

        public bool Mirror1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        public double? PositionX2 { get; set; }

        public double? PositionY2 { get; set; }

        public double? RotationAngle2 { get; set; }

        public int? OffsetIndex2 { get; set; }

        public bool Mirror2 { get; set; }

        public int? IsOwnerDSC { get; set; }

        public int? SameAsFirst1 { get; set; }
    }

    /// <summary>
    /// Unlike the two-section tables, a row here describes a tapered compound through counts,
    /// integer option codes and dimensional doubles. Its display names are stored in one
    /// 50-character column per language inside the same row, rather than in a separate class for
    /// each language.
    /// </summary>
    public class COMPOUND_TAPERED
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? TypeRunName { get; set; }

        [StringLength(50)]
        public string? TypeName { get; set; }

        /// <summary>
        /// SegmentsNumber is nullable, and nothing in this class checks it against the number of
        /// COMPOUND_TAPERED_SEGMENTS rows that carry a matching CompoundKey.
        /// </summary>
        public int? SegmentsNumber { get; set; }

        public int? IsOwnerDSC { get; set; }

        public int? SegmentsAlignment { get; set; }

        /// <summary>
        /// The fitting and type settings are stored as int? codes. The class gives no list of
        /// allowed values, so any int is accepted.
        /// </summary>
        public int? WebFitting { get; set; }

        public int? UpperFlangeFitting { get; set; }

        public int? LowerFlangeFitting { get; set; }

        /// <summary>
        /// The flange offsets and extensions below are independent nullable doubles, with no sign
        /// or range rule enforced here.
        /// </summary>
        public double? UpperFlangeOffset { get; set; }

        public double? LowerFlangeOffset { get; set; }

        public int? UpperFlangeType { get; set; }

        public int? LowerFlangeType { get; set; }

        public int? WebContinuous { get; set; }

        public int? CreateHollowBox { get; set; }

        /// <summary>
        /// Gap is a nullable double with no range check in this class.
        /// </summary>
        public double? Gap { get; set; }

        public double? UpperFlangeExtensionAtStart { get; set; }

        public double? UpperFlangeExtensionAtEnd { get; set; }

        public double? LowerFlangeExtensionAtStart { get; set; }

        public double? LowerFlangeExtensionAtEnd { get; set; }

        /// <summary>
        /// Each language column accepts up to 50 characters or null, so a missing translation is
        /// stored as null.
        /// </summary>
        [StringLength(50)]
        public string? Deutsch { get; set; }

        [StringLength(50)]
        public string? English { get; set; }

        [StringLength(50)]
        public string? Nederlands { get; set; }

        [StringLength(50)]
        public string? Francais { get; set; }

        [StringLength(50)]
        public string? Cesky { get; set; }

        [StringLength(50)]
        public string? Russian { get; set; }

        [StringLength(50)]
        public string? Polish { get; set; }

        [StringLength(50)]
        public string? USFrench { get; set; }

        [StringLength(50)]
        public string? USEnglish { get; set; }

        [StringLength(50)]
        public string? EnglishInternational { get; set; }

        /// <summary>
        /// Spanish and SpanishAmericas are separate columns, as are Portuguese and
        /// BrazilPortuguese, so each pair holds its own value.
        /// </summary>
        [StringLength(50)]
        public string? Spanish { get; set; }

        [StringLength(50)]
        public string? Italian { get; set; }

        [StringLength(50)]
        public string? Chinese { get; set; }

        [StringLength(50)]
        public string? Japanese { get; set; }

        [StringLength(50)]
        public string? Greek { get; set; }

        [StringLength(50)]
        public string? SouthAfrica { get; set; }

        [StringLength(50)]
        public string? Portuguese { get; set; }

        [StringLength(50)]
        public string? Indian { get; set; }

        [StringLength(50)]
        public string? Romanian { get; set; }

        [StringLength(50)]
        public string? SpanishAmericas { get; set; }

        [StringLength(50)]
        public string? Hungarian { get; set; }

        [StringLength(50)]
        public string? TraditionalChinese { get; set; }

        [StringLength(50)]
        public string? Bulgarian { get; set; }

        [StringLength(50)]
        public string? Turkish { get; set; }

        /// <summary>
        /// BrazilPortuguese closes the set of language columns and follows the same 50-character
        /// rule.
        /// </summary>
        [StringLength(50)]
        public string? BrazilPortuguese { get; set; }
    }

    /// <summary>
    /// Each row stores the per-flange and web connection settings: connection type, lap splice
    /// offset, fold radius, weld type, value, surface, preparation and angle, plus web cut values.
    /// Codes are int? and measurements are double?.
    /// </summary>
    public class COMPOUND_TAPERED_CONNECTIONS
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        /// <summary>
        /// ConnectionKey and CompoundKey are plain nullable ints beside the real key. Nothing in
        /// this file declares a relationship or navigation property for them, so any link to
        /// another table is by value only.
        /// </summary>
        public int? ConnectionKey { get; set; }

        public int? CompoundKey { get; set; }

        public int? UpperFlangeConnectionType { get; set; }

        public double? UpperFlangeLapSpliceOffset { get; set; }

        public double? UpperFlangeFoldRadius { get; set; }

        public int? UpperFlangeWeldType { get; set; }

        public double? UpperFlangeWeldValue { get; set; }

        public int? UpperFlangeWeldSurface { get; set; }

        public int? UpperFlangeWeldPreparation { get; set; }

        public double? UpperFlangeWeldAngle { get; set; }

        /// <summary>
        /// The lower-flange group repeats the upper-flange group's names and types, with Lower in
        /// place of Upper.
        /// </summary>
        public int? LowerFlangeConnectionType { get; set; }

        public double? LowerFlangeLapSpliceOffset { get; set; }

        public double? LowerFlangeFoldRadius { get; set; }

        public int? LowerFlangeWeldType { get; set; }

        public double? LowerFlangeWeldValue { get; set; }

        public int? LowerFlangeWeldSurface { get; set; }

        public int? LowerFlangeWeldPreparation { get; set; }

        public double? LowerFlangeWeldAngle { get; set; }

        public int? WebWeldType { get; set; }

        public double? WebWeldValue { get; set; }

        public int? WebWeldSurface { get; set; }

        public int? WebWeldPreparation { get; set; }

        public double? WebWeldAngle { get; set; }

        /// <summary>
        /// The web cut settings come in upper and lower pairs, each with an int? type code and a
        /// double? value.
        /// </summary>
        public int? WebCutTypeUpper { get; set; }

        public double? WebCutValueUpper { get; set; }

        public int? WebCutTypeLower { get; set; }

        public double? WebCutValueLower { get; set; }

        /// <summary>
        /// MitterCut is a single nullable double and has no upper or lower variant.
        /// </summary>
        public double? MitterCut { get; set; }

        public int? IsOwnerDSC { get; set; }
    }

    /// <summary>
    /// Each row describes one segment of a tapered compound, with the upper and lower flanges'
    /// section names, widths, thickness, bevel and flange-to-web weld settings, followed by length,
    /// height and web thickness.
    /// </summary>
    public class COMPOUND_TAPERED_SEGMENTS
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        /// <summary>
        /// Like ConnectionKey, SegmentKey and CompoundKey are unconstrained nullable ints, and any
        /// ordering or grouping of segments rests on their values.
        /// </summary>
        public int? SegmentKey { get; set; }

        public int? CompoundKey { get; set; }

        [StringLength(255)]
        public string? UpperFlangeFullSectionName { get; set; }

        public double? UpperFlangeWidthAtStart { get; set; }

        /// <summary>
        /// UpperFlangeParallel is an int? code placed between the start and end widths. No logic
        /// here derives one width from the other, so both must be set explicitly.
        /// </summary>
        public int? UpperFlangeParallel { get; set; }

        public double? UpperFlangeWidthAtEnd { get; set; }

        public double? UpperFlangeThickness { get; set; }

        public int? UpperFlangeBevelType { get; set; }

        public double? UpperFlangeBevelValue { get; set; }

        public int? UpperFlangeToWebWeldType { get; set; }

        public double? UpperFlangeToWebWeldValue { get; set; }

        public int? UpperFlangeToWebWeldSurface { get; set; }

        public int? UpperFlangeToWebWeldPreparation { get; set; }

        public double? UpperFlangeToWebWeldAngle { get; set; }

        /// <summary>
        /// The lower-flange group mirrors the upper-flange group's layout and string length.
        /// </summary>
        [StringLength(255)]
        public string? LowerFlangeFullSectionName { get; set; }

        public double? LowerFlangeWidthAtStart { get; set; }

        public int? LowerFlangeParallel { get; set; }

        public double? LowerFlangeWidthAtEnd { get; set; }

        public double? LowerFlangeThickness { get; set; }

        public int? LowerFlangeBevelType { get; set; }

        public double? LowerFlangeBevelValue { get; set; }

        public int? LowerFlangeToWebWeldType { get; set; }

        public double? LowerFlangeToWebWeldValue { get; set; }

        public int? LowerFlangeToWebWeldSurface { get; set; }

        public int? LowerFlangeToWebWeldPreparation { get; set; }

        public double? LowerFlangeToWebWeldAngle { get; set; }

        public double? Length { get; set; }

        /// <summary>
        /// HeightAtStart and HeightAtEnd are stored separately. For example, 400 at the start and
        /// 300 at the end describe a segment whose height changes along its Length, and nothing
        /// here checks the pair.
        /// </summary>
        public double? HeightAtStart { get; set; }

        public double? HeightAtEnd { get; set; }

        public double? WebThickness { get; set; }

        /// <summary>
        /// FixedLength and ContinuousSlope are int? options, not bools, so null, zero and other
        /// values can all be stored.
        /// </summary>
        public int? FixedLength { get; set; }

        public int? ContinuousSlope { get; set; }

        public int? IsOwnerDSC { get; set; }
    }

    /// <summary>
    /// Has the same two-section layout as the I_TOE classes, but this name has no language suffix,
    /// unlike the localized U_BACK copies that follow.
    /// </summary>
    public class COMPOUND_U_BACK_TABLE
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? TypeRunName { get; set; }

        [StringLength(50)]
        public string? TypeName { get; set; }

        public int? SectionNumber { get; set; }

        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        public double? PositionX1 { get; set; }

        public double? PositionY1 { get; set; }

        public double? RotationAngle1 { get; set; }

        public int? OffsetIndex1 { get; set; }

        public bool Mirror1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        public double? PositionX2 { get; set; }

        public double? PositionY2 { get; set; }

        public double? RotationAngle2 { get; set; }

        public int? OffsetIndex2 { get; set; }

        public bool Mirror2 { get; set; }

        public int? IsOwnerDSC { get; set; }

        public int? SameAsFirst1 { get; set; }
    }

    /// <summary>
    /// Localized copy of the U_BACK layout, identical in columns and attributes.
    /// </summary>
    public class COMPOUND_U_BACK_TABLE_Cesky
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? TypeRunName { get; set; }

        [StringLength(50)]
        public string? TypeName { get; set; }

        public int? SectionNumber { get; set; }

        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        public double? PositionX1 { get; set; }

        public double? PositionY1 { get; set; }

        public double? RotationAngle1 { get; set; }

        public int? OffsetIndex1 { get; set; }

        public bool Mirror1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        public double? PositionX2 { get; set; }

        public double? PositionY2 { get; set; }

        public double? RotationAngle2 { get; set; }

        public int? OffsetIndex2 { get; set; }

        public bool Mirror2 { get; set; }

        public int? IsOwnerDSC { get; set; }

        public int? SameAsFirst1 { get; set; }
    }

    /// <summary>
    /// Another localized copy. Its rows are kept apart from the base U_BACK table, since no
    /// property links the two.
    /// </summary>
    public class COMPOUND_U_BACK_TABLE_Deutsch
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? TypeRunName { get; set; }

        [StringLength(50)]
        public string? TypeName { get; set; }

        public int? SectionNumber { get; set; }

        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        public double? PositionX1 { get; set; }

        public double? PositionY1 { get; set; }

        public double? RotationAngle1 { get; set; }

        public int? OffsetIndex1 { get; set; }

        public bool Mirror1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        public double? PositionX2 { get; set; }

        public double? PositionY2 { get; set; }

        public double? RotationAngle2 { get; set; }

        public int? OffsetIndex2 { get; set; }

        public bool Mirror2 { get; set; }

        public int? IsOwnerDSC { get; set; }

        public int? SameAsFirst1 { get; set; }
    }

    /// <summary>
    /// Same layout again, distinct from the EnglishInternational copy below.
    /// </summary>
    public class COMPOUND_U_BACK_TABLE_English
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? TypeRunName { get; set; }

        [StringLength(50)]
        public string? TypeName { get; set; }

        public int? SectionNumber { get; set; }

        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        public double? PositionX1 { get; set; }

        public double? PositionY1 { get; set; }

        public double? RotationAngle1 { get; set; }

        public int? OffsetIndex1 { get; set; }

        public bool Mirror1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        public double? PositionX2 { get; set; }

        public double? PositionY2 { get; set; }

        public double? RotationAngle2 { get; set; }

        public int? OffsetIndex2 { get; set; }

        public bool Mirror2 { get; set; }

        public int? IsOwnerDSC { get; set; }

        public int? SameAsFirst1 { get; set; }
    }

    /// <summary>
    /// The last U_BACK copy, with the same key rule: the caller must set each Key before insert.
    /// </summary>
    public class COMPOUND_U_BACK_TABLE_EnglishInternational
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? TypeRunName { get; set; }

        [StringLength(50)]
        public string? TypeName { get; set; }

        public int? SectionNumber { get; set; }

        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        public double? PositionX1 { get; set; }

        public double? PositionY1 { get; set; }

        public double? RotationAngle1 { get; set; }

        public int? OffsetIndex1 { get; set; }

        public bool Mirror1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        public double? PositionX2 { get; set; }

        public double? PositionY2 { get; set; }

        public double? RotationAngle2 { get; set; }

        public int? OffsetIndex2 { get; set; }

        public bool Mirror2 { get; set; }

        public int? IsOwnerDSC { get; set; }

        public int? SameAsFirst1 { get; set; }
    }
}
