/*
 * Declares twelve row classes that all share one shape: a caller-supplied integer key, two
 * 50-character name fields, nullable section number, section type and owner values, and four
 * optional 255-character full section names. The classes differ only in their language suffix and
 * carry the same properties with the same attributes, so code that maps or copies a row from one
 * variant to another finds matching property names and limits. None of them holds behavior or
 * shared state. The only rules they carry are the DataAnnotations attributes, which apply when a
 * validation or mapping layer reads these types.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class COMPOUND_WELDED_COLUMN_TABLE
    {
        /// <summary>
        /// The database does not generate this primary key, so every row must have Key set before
        /// it is added. An unset int stays 0, so two new rows left unset would both carry Key 0 and
        /// clash.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        /// <summary>
        /// StringLength caps this at 50 characters, so a 51-character value fails DataAnnotations
        /// validation. Null is allowed, because the type is nullable and there is no Required
        /// attribute.
        /// </summary>
        [StringLength(50)]
        public string? TypeRunName { get; set; }

        [StringLength(50)]
        public string? TypeName { get; set; }

        public int? SectionNumber { get; set; }

        /// <summary>
        /// SectionType is kept apart from SectionNumber. Both are nullable, so a row may carry
        /// either one, both or neither.
        /// </summary>
        public int? SectionType { get; set; }

        public int? IsOwnerDSC { get; set; }

        /// <summary>
        /// The four full section names share the same 255-character limit and can each be null on
        /// its own. A row may fill slots 1 and 2 and leave 3 and 4 null.
        /// </summary>
        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        [StringLength(255)]
        public string? FullSectionName3 { get; set; }

        [StringLength(255)]
        public string? FullSectionName4 { get; set; }

    }

    /// <summary>
    /// Matches the unsuffixed class member for member. A property added or retyped here has to be
    /// changed the same way in every variant to keep the shapes aligned.
    /// </summary>
    public class COMPOUND_WELDED_COLUMN_TABLE_Cesky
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
        /// This is a nullable int rather than a bool, so besides null it can hold any integer, not
        /// only two states.
        /// </summary>
        public int? IsOwnerDSC { get; set; }

        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        [StringLength(255)]
        public string? FullSectionName3 { get; set; }

        [StringLength(255)]
        public string? FullSectionName4 { get; set; }

    }

    /// <summary>
    /// Same members and limits as every other variant in this file; only the class name differs.
    /// </summary>
    public class COMPOUND_WELDED_COLUMN_TABLE_Deutsch
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? TypeRunName { get; set; }

        [StringLength(50)]
        public string? TypeName { get; set; }

        /// <summary>
        /// Because this is nullable, 0 and null are distinct: 0 is a stored section number, while
        /// null means no value was stored.
        /// </summary>
        public int? SectionNumber { get; set; }

        public int? SectionType { get; set; }

        public int? IsOwnerDSC { get; set; }

        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        [StringLength(255)]
        public string? FullSectionName3 { get; set; }

        [StringLength(255)]
        public string? FullSectionName4 { get; set; }

    }

    /// <summary>
    /// Declares the same ten properties as the other variants, with Key as the only non-nullable
    /// member.
    /// </summary>
    public class COMPOUND_WELDED_COLUMN_TABLE_English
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

        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        [StringLength(255)]
        public string? FullSectionName3 { get; set; }

        [StringLength(255)]
        public string? FullSectionName4 { get; set; }

    }

    /// <summary>
    /// This variant follows the same rules as the rest: Key must be supplied, and every other
    /// member may be null.
    /// </summary>
    public class COMPOUND_WELDED_COLUMN_TABLE_EnglishInternational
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

        /// <summary>
        /// Up to 255 characters. A longer name fails validation rather than being cut short by
        /// these classes.
        /// </summary>
        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        [StringLength(255)]
        public string? FullSectionName3 { get; set; }

        [StringLength(255)]
        public string? FullSectionName4 { get; set; }

    }

    /// <summary>
    /// Same row shape as the other language variants.
    /// </summary>
    public class COMPOUND_WELDED_COLUMN_TABLE_Francais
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

        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        [StringLength(255)]
        public string? FullSectionName3 { get; set; }

        [StringLength(255)]
        public string? FullSectionName4 { get; set; }

    }

    /// <summary>
    /// Same row shape as the other language variants; its attributes set the same 50- and
    /// 255-character limits.
    /// </summary>
    public class COMPOUND_WELDED_COLUMN_TABLE_Nederlands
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

        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        [StringLength(255)]
        public string? FullSectionName3 { get; set; }

        [StringLength(255)]
        public string? FullSectionName4 { get; set; }

    }

    /// <summary>
    /// Same members as the other variants; the blank line below SectionType carries trailing
    /// whitespace but changes nothing.
    /// </summary>
    public class COMPOUND_WELDED_COLUMN_TABLE_Polish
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

        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        [StringLength(255)]
        public string? FullSectionName3 { get; set; }

        [StringLength(255)]
        public string? FullSectionName4 { get; set; }

    }

    /// <summary>
    /// Same row shape and attribute rules as the unsuffixed class.
    /// </summary>
    public class COMPOUND_WELDED_COLUMN_TABLE_Russian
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

        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        [StringLength(255)]
        public string? FullSectionName3 { get; set; }

        [StringLength(255)]
        public string? FullSectionName4 { get; set; }

    }

    /// <summary>
    /// Same row shape and attribute rules as the unsuffixed class.
    /// </summary>
    public class COMPOUND_WELDED_COLUMN_TABLE_Spanish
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

        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        [StringLength(255)]
        public string? FullSectionName3 { get; set; }

        [StringLength(255)]
        public string? FullSectionName4 { get; set; }

    }

    /// <summary>
    /// Same row shape as the other variants; Key again has no database-generated value.
    /// </summary>
    public class COMPOUND_WELDED_COLUMN_TABLE_USEnglish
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

        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        [StringLength(255)]
        public string? FullSectionName3 { get; set; }

        [StringLength(255)]
        public string? FullSectionName4 { get; set; }

    }

    /// <summary>
    /// The last of the twelve variants, with the same members and limits as the others.
    /// </summary>
    public class COMPOUND_WELDED_COLUMN_TABLE_USFrench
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

        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        [StringLength(255)]
        public string? FullSectionName3 { get; set; }

        /// <summary>
        /// As in every variant, the fourth name slot is optional and may stay null even when the
        /// first three are set.
        /// </summary>
        [StringLength(255)]
        public string? FullSectionName4 { get; set; }

    }

}
