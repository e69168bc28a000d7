/*
 * Declares eight row classes with one shared shape: a caller-supplied integer key, type and
 * section fields, an owner number, two full section names, a whole-number full length and a
 * fractional beam length. The language-suffixed classes repeat the unsuffixed one member for
 * member, so each variant carries the same properties and limits. Only the DataAnnotations
 * attributes carry rules here, and no state is shared between the classes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class COMPOUND_WELDED_HALF_PROFILE_TABLE
    {
        /// <summary>
        /// The database does not generate this key, so callers assign Key before adding a row. Two
        /// rows with the same Key value collide on the primary key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? TypeRunName { get; set; }

        [StringLength(50)]
        public string? TypeName { get; set; }

        public int? SectionNumber { get; set; }

        public int? SectionType { get; set; }

        public int? IsOwnerDSC { get; set; }
        //2 x dup 1:1 name cols as per master HALF_PROFILE_TABLE
        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        /// <summary>
        /// A nullable 16-bit short holds only -32768 to 32767, so a length such as 40000 cannot be
        /// stored here.
        /// </summary>
        public short? FullLength { get; set; }

        /// <summary>
        /// This is a double rather than a decimal, so fractional lengths are stored as binary
        /// floating point and a value such as 0.1 is not held exactly.
        /// </summary>
        public double? LengthBeamT { get; set; }

    }

    /// <summary>
    /// Same ten properties and attribute limits as the unsuffixed class.
    /// </summary>
    public class COMPOUND_WELDED_HALF_PROFILE_TABLE_Cesky
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? TypeRunName { get; set; }

        [StringLength(50)]
        public string? TypeName { get; set; }

        public int? SectionNumber { get; set; }

        public int? SectionType { get; set; }

        /// <summary>
        /// A nullable int rather than a bool, so it can hold null or any integer value.
        /// </summary>
        public int? IsOwnerDSC { get; set; }
        //2 x dup 1:1 name cols as per master HALF_PROFILE_TABLE
        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        /// <summary>
        /// FullLength takes whole numbers only, while LengthBeamT takes fractions. Moving 12.7 from
        /// the double into the short needs an explicit cast, which drops the fraction and leaves
        /// 12.
        /// </summary>
        public short? FullLength { get; set; }

        public double? LengthBeamT { get; set; }

    }

    /// <summary>
    /// Same row shape as the other variants in this file.
    /// </summary>
    public class COMPOUND_WELDED_HALF_PROFILE_TABLE_Deutsch
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? TypeRunName { get; set; }

        [StringLength(50)]
        public string? TypeName { get; set; }

        public int? SectionNumber { get; set; }

        public int? SectionType { get; set; }

        public int? IsOwnerDSC { get; set; }
        //2 x dup 1:1 name cols as per master HALF_PROFILE_TABLE
        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        public short? FullLength { get; set; }

        public double? LengthBeamT { get; set; }

    }

    /// <summary>
    /// Same row shape as the other variants in this file.
    /// </summary>
    public class COMPOUND_WELDED_HALF_PROFILE_TABLE_English
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? TypeRunName { get; set; }

        [StringLength(50)]
        public string? TypeName { get; set; }

        public int? SectionNumber { get; set; }

        public int? SectionType { get; set; }

        public int? IsOwnerDSC { get; set; }
        //2 x dup 1:1 name cols as per master HALF_PROFILE_TABLE
        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        /// <summary>
        /// Same short range as in the unsuffixed class: values outside -32768 to 32767 do not fit.
        /// </summary>
        public short? FullLength { get; set; }

        public double? LengthBeamT { get; set; }

    }

    /// <summary>
    /// Same row shape as the other variants in this file.
    /// </summary>
    public class COMPOUND_WELDED_HALF_PROFILE_TABLE_EnglishInternational
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? TypeRunName { get; set; }

        [StringLength(50)]
        public string? TypeName { get; set; }

        public int? SectionNumber { get; set; }

        public int? SectionType { get; set; }

        public int? IsOwnerDSC { get; set; }
        //2 x dup 1:1 name cols as per master HALF_PROFILE_TABLE
        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        public short? FullLength { get; set; }

        public double? LengthBeamT { get; set; }

    }

    /// <summary>
    /// Same row shape as the other variants in this file.
    /// </summary>
    public class COMPOUND_WELDED_HALF_PROFILE_TABLE_Francais
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? TypeRunName { get; set; }

        [StringLength(50)]
        public string? TypeName { get; set; }

        public int? SectionNumber { get; set; }

        public int? SectionType { get; set; }

        public int? IsOwnerDSC { get; set; }
        //2 x dup 1:1 name cols as per master HALF_PROFILE_TABLE
        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        public short? FullLength { get; set; }

        public double? LengthBeamT { get; set; }

    }

    /// <summary>
    /// Same row shape as the other variants in this file.
    /// </summary>
    public class COMPOUND_WELDED_HALF_PROFILE_TABLE_Nederlands
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? TypeRunName { get; set; }

        [StringLength(50)]
        public string? TypeName { get; set; }

        public int? SectionNumber { get; set; }

        public int? SectionType { get; set; }

        public int? IsOwnerDSC { get; set; }
        //2 x dup 1:1 name cols as per master HALF_PROFILE_TABLE
        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        public short? FullLength { get; set; }

        public double? LengthBeamT { get; set; }

    }

    /// <summary>
    /// The last of the eight variants. A member change here has to be repeated in the other seven
    /// to keep them aligned.
    /// </summary>
    public class COMPOUND_WELDED_HALF_PROFILE_TABLE_Polish
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? TypeRunName { get; set; }

        [StringLength(50)]
        public string? TypeName { get; set; }

        public int? SectionNumber { get; set; }

        public int? SectionType { get; set; }

        public int? IsOwnerDSC { get; set; }
        //2 x dup 1:1 name cols as per master HALF_PROFILE_TABLE
        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        public short? FullLength { get; set; }

        /// <summary>
        /// Nullable, so null and 0.0 stay distinct: 0.0 is a stored length, while null means no
        /// length was stored.
        /// </summary>
        public double? LengthBeamT { get; set; }

    }
}
