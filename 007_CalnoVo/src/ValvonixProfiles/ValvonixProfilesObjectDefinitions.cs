/*
 * Entity classes that map database tables of cross-section profiles and their lookup data through
 * System.ComponentModel.DataAnnotations attributes: [Key] marks each row identity, [Table] and
 * [Column] give exact store names, and [StringLength] caps text lengths. INT_VulcraftSteelDeck,
 * INT_Wurzer and USR_ALUSECTION share one column layout: a section key, dimensions, geometric
 * section properties and one display name per language. The other classes hold lookups that tie
 * profile type names to tables, subtypes, classes and behaviours. ProfileDynamic and
 * ProfileDynamicSubtype are the only pair joined by navigation properties. The classes have no
 * methods, so they carry no call order or shared state beyond what a mapper builds from them.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// One row per section in the table this class maps. It has no [Table] attribute, so the store
    /// table name comes from the mapper's naming convention rather than from this code.
    /// </summary>
    public class INT_VulcraftSteelDeck
    {
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// SectionName alone is the key, so two rows may share a StandardName but never a
        /// SectionName. Changing which property carries [Key] changes row identity for every lookup
        /// and update.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }

        /// <summary>
        /// Standards, Reserved, Order and Points are plain nullable integers whose meaning is not
        /// set by this code. Readers must handle null for each.
        /// </summary>
        public int? Standards { get; set; }
        public int? Reserved { get; set; }

        [StringLength(15)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// The store column names contain spaces, brackets, "=" and "-", which C# identifiers
        /// cannot hold. Each such character becomes an underscore in the property name, and
        /// [Column] restores the exact store name. A property can be renamed only while its
        /// [Column] value stays, and dropping the attribute would make the mapper look for a column
        /// named after the property.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        public int? Order { get; set; }
        public int? Points { get; set; }

        /// <summary>
        /// SimpleSection and ExactSimpleSection have no [StringLength], so they carry no length cap
        /// here, unlike the other text fields.
        /// </summary>
        public string? SimpleSection { get; set; }
        public string? ExactSimpleSection { get; set; }

        /// <summary>
        /// The geometric section properties from here to Iw are all double?, so a row may leave any
        /// of them empty. Code that computes with them must test HasValue rather than assume zero.
        /// </summary>
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }

        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }

        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }

        [Column("Ix = x - Moment of inertia (at torsion)")]
        public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

        [Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; }

        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; }

        [Column("Iyz = Centrifugal Moment")]
        public double? Iyz___Centrifugal_Moment { get; set; }

        [Column("Alpha = angle of main inertia axis")]
        public double? Alpha___angle_of_main_inertia_axis { get; set; }

        [Column("Avy = Shear area")]
        public double? Avy___Shear_area { get; set; }

        [Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; }

        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

        /// <summary>
        /// The "sup" and "inf" columns for Wy and Wz differ only in that word, and the property
        /// names keep the same difference. Mixing them up would swap the two moduli silently,
        /// because both have the same type.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }

        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; }

        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }

        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; }

        /// <summary>
        /// The "-" in "Wy-pl" also becomes an underscore, giving Wy_pl, the same way spaces do.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// From here on, each property holds the section's display name in one language, one column
        /// per language. These first columns allow at most 64 characters.
        /// </summary>
        [StringLength(64)]
        public string? Deutsch { get; set; }

        [StringLength(64)]
        public string? English { get; set; }

        [StringLength(64)]
        public string? Nederlands { get; set; }

        [StringLength(64)]
        public string? Francais { get; set; }

        [StringLength(64)]
        public string? Cesky { get; set; }

        [StringLength(64)]
        public string? Russian { get; set; }

        [StringLength(64)]
        public string? Polish { get; set; }

        [StringLength(64)]
        public string? USFrench { get; set; }

        [StringLength(64)]
        public string? USEnglish { get; set; }

        [StringLength(64)]
        public string? EnglishInternational { get; set; }

        [StringLength(64)]
        public string? Spanish { get; set; }

        [StringLength(64)]
        public string? Italian { get; set; }

        [StringLength(64)]
        public string? Chinese { get; set; }

        [StringLength(64)]
        public string? Japanese { get; set; }

        [StringLength(64)]
        public string? Greek { get; set; }

        [StringLength(64)]
        public string? SouthAfrica { get; set; }

        [StringLength(64)]
        public string? Portuguese { get; set; }

        [StringLength(64)]
        public string? Indian { get; set; }

        [StringLength(64)]
        public string? Romanian { get; set; }

        /// <summary>
        /// From SpanishAmericas to the end of the class, the language columns allow 255 characters
        /// instead of 64. Text that fits here may be too long for the earlier language columns.
        /// </summary>
        [StringLength(255)]
        public string? SpanishAmericas { get; set; }

        [StringLength(255)]
        public string? Hungarian { get; set; }

        [StringLength(255)]
        public string? TraditionalChinese { get; set; }

        [StringLength(255)]
        public string? Bulgarian { get; set; }

        [StringLength(255)]
        public string? Turkish { get; set; }

        [StringLength(255)]
        public string? BrazilPortuguese { get; set; }
    }

    /// <summary>
    /// Same columns, attributes and limits as INT_VulcraftSteelDeck, mapped to a separate table
    /// found by convention. A change to one layout has to be repeated in the matching classes to
    /// keep them aligned.
    /// </summary>
    public class INT_Wurzer
    {
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// As in the other section classes, the key is SectionName alone.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }

        public int? Standards { get; set; }
        public int? Reserved { get; set; }

        [StringLength(15)]
        public string? OwnerText { get; set; }

        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        public int? Order { get; set; }
        public int? Points { get; set; }

        public string? SimpleSection { get; set; }
        public string? ExactSimpleSection { get; set; }

        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }

        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }

        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }

        [Column("Ix = x - Moment of inertia (at torsion)")]
        public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

        [Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; }

        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; }

        [Column("Iyz = Centrifugal Moment")]
        public double? Iyz___Centrifugal_Moment { get; set; }

        [Column("Alpha = angle of main inertia axis")]
        public double? Alpha___angle_of_main_inertia_axis { get; set; }

        [Column("Avy = Shear area")]
        public double? Avy___Shear_area { get; set; }

        [Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; }

        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }

        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; }

        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }

        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; }

        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }

        [StringLength(64)]
        public string? Deutsch { get; set; }

        [StringLength(64)]
        public string? English { get; set; }

        [StringLength(64)]
        public string? Nederlands { get; set; }

        [StringLength(64)]
        public string? Francais { get; set; }

        [StringLength(64)]
        public string? Cesky { get; set; }

        [StringLength(64)]
        public string? Russian { get; set; }

        [StringLength(64)]
        public string? Polish { get; set; }

        [StringLength(64)]
        public string? USFrench { get; set; }

        [StringLength(64)]
        public string? USEnglish { get; set; }

        [StringLength(64)]
        public string? EnglishInternational { get; set; }

        [StringLength(64)]
        public string? Spanish { get; set; }

        [StringLength(64)]
        public string? Italian { get; set; }

        [StringLength(64)]
        public string? Chinese { get; set; }

        [StringLength(64)]
        public string? Japanese { get; set; }

        [StringLength(64)]
        public string? Greek { get; set; }

        [StringLength(64)]
        public string? SouthAfrica { get; set; }

        [StringLength(64)]
        public string? Portuguese { get; set; }

        [StringLength(64)]
        public string? Indian { get; set; }

        [StringLength(64)]
        public string? Romanian { get; set; }

        [StringLength(255)]
        public string? SpanishAmericas { get; set; }

        [StringLength(255)]
        public string? Hungarian { get; set; }

        [StringLength(255)]
        public string? TraditionalChinese { get; set; }

        [StringLength(255)]
        public string? Bulgarian { get; set; }

        [StringLength(255)]
        public string? Turkish { get; set; }

        [StringLength(255)]
        public string? BrazilPortuguese { get; set; }
    }

    /// <summary>
    /// Lookup row keyed by an integer Index with two text fields of at most 64 characters.
    /// </summary>
    public class PointTypeDefinition
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the store does not generate Index values. Each new
        /// row must be given its own Index before it is saved, and a duplicate breaks the key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Index { get; set; }

        [StringLength(64)]
        public string? Subtypname { get; set; }

        [StringLength(64)]
        public string? Beschreibung { get; set; }
    }

    /// <summary>
    /// [Table] fixes the store name, so renaming the class leaves the mapping unchanged.
    /// </summary>
    [Table("ProfileDynamic")]
    public class ProfileDynamic
    {
        /// <summary>
        /// ProfileClass is the key, so each profile class has at most one row.
        /// </summary>
        [Key]
        [StringLength(64)]
        public string? ProfileClass { get; set; }

        [StringLength(64)]
        public string? ClassDesc { get; set; }

        /// <summary>
        /// DynClassSubType holds a subtype name as text with the same 64-character limit as
        /// ProfileDynamicSubtype.DynSubType. No [ForeignKey] attribute in this code links this
        /// property to the navigation below.
        /// </summary>
        [StringLength(64)]
        public string? DynClassSubType { get; set; }

        [StringLength(64)]
        public string? InternalFormat { get; set; }

        [StringLength(64)]
        public string? ClassFormat { get; set; }

        /// <summary>
        /// Navigation to the subtype row. It is virtual, so a mapper that supports lazy-loading
        /// proxies can load it on first access. It stays null when the subtype is neither loaded
        /// nor set.
        /// </summary>
        public virtual ProfileDynamicSubtype? ProfileDynamicSubtype { get; set; }
    }

    /// <summary>
    /// Holds the same ProfileClass key and ClassDesc text as ProfileDynamic, but in its own table
    /// and with no navigation between the two. Keeping the two in step is left to the code that
    /// writes them.
    /// </summary>
    [Table("ProfileDynamicClassDesc")]
    public class ProfileDynamicClassDesc
    {
        [Key]
        [StringLength(64)]
        public string? ProfileClass { get; set; }

        [StringLength(64)]
        public string? ClassDesc { get; set; }
    }

    /// <summary>
    /// Parent side of the relationship with ProfileDynamic: one subtype row can be referenced by
    /// many ProfileDynamic rows.
    /// </summary>
    public class ProfileDynamicSubtype
    {
        public ProfileDynamicSubtype()
        {
            // Starting with an empty set lets callers add ProfileDynamic items at once without a
            // null check. The property is declared non-nullable, so it should not be set to null
            // later.
            ProfileDynamics = new HashSet<ProfileDynamic>();
        }

        /// <summary>
        /// DynSubType is the key, so each subtype name appears once.
        /// </summary>
        [Key]
        [StringLength(64)]
        public string? DynSubType { get; set; }

        [StringLength(64)]
        public string? Description { get; set; }

        /// <summary>
        /// Inverse of ProfileDynamic.ProfileDynamicSubtype. Adding an item here and setting that
        /// item's navigation describe the same link.
        /// </summary>
        public virtual ICollection<ProfileDynamic> ProfileDynamics { get; set; }
    }

    /// <summary>
    /// Maps a profile type to a store table and the settings used with it. The [Table] attribute
    /// fixes the store name.
    /// </summary>
    [Table("ProfileMasterTable")]
    public class ProfileMasterTable
    {
        [StringLength(64)]
        public string? TypeName { get; set; }

        /// <summary>
        /// The key is TypeNameText, not TypeName, so several rows may share a TypeName as long as
        /// their TypeNameText values differ.
        /// </summary>
        [Key]
        [StringLength(64)]
        public string? TypeNameText { get; set; }

        /// <summary>
        /// TableName holds a table name as text, and TableColumns holds a nullable count. Neither
        /// is checked against the mapped classes here.
        /// </summary>
        [StringLength(64)]
        public string? TableName { get; set; }

        public int? TableColumns { get; set; }

        [StringLength(64)]
        public string? RunName { get; set; }

        /// <summary>
        /// SubTypeName allows 16 characters, the same limit as ProfileSubtype.SubtypeName and
        /// ProfileTypeClassDefinition.TypeName.
        /// </summary>
        [StringLength(16)]
        public string? SubTypeName { get; set; }

        /// <summary>
        /// OrderBy is free text of up to 255 characters, and nothing in this class validates its
        /// content.
        /// </summary>
        [StringLength(255)]
        public string? OrderBy { get; set; }

        [StringLength(15)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// SpecificGravity is nullable, so a type may have no value and readers must handle null.
        /// </summary>
        public double? SpecificGravity { get; set; }

        [StringLength(255)]
        public string? Material { get; set; }
    }

    /// <summary>
    /// Pairs an integer Key with a RunName and a ProfSubtype, each capped at 50 characters.
    /// </summary>
    [Table("ProfileShapeRunName")]
    public class ProfileShapeRunName
    {
        /// <summary>
        /// Like PointTypeDefinition.Index, this key is not generated by the store and must be set
        /// by the caller.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? RunName { get; set; }

        [StringLength(50)]
        public string? ProfSubtype { get; set; }
    }

    /// <summary>
    /// Subtype names with a description. There is no [Table] attribute, so the table name comes
    /// from convention.
    /// </summary>
    public class ProfileSubtype
    {
        [Key]
        [StringLength(16)]
        public string? SubtypeName { get; set; }

        [StringLength(64)]
        public string? Description { get; set; }
    }

    /// <summary>
    /// The key is TypeName, at most 16 characters, so each type name has exactly one class row.
    /// </summary>
    [Table("ProfileTypeClassDefinition")]
    public class ProfileTypeClassDefinition
    {
        [Key]
        [StringLength(16)]
        public string? TypeName { get; set; }

        /// <summary>
        /// StringLength(1) limits TypeClass to one character.
        /// </summary>
        [StringLength(1)]
        public string? TypeClass { get; set; }

        /// <summary>
        /// IsOwnerDSC is a nullable integer, not a bool, so readers must handle null as well as
        /// each stored value.
        /// </summary>
        public int? IsOwnerDSC { get; set; }
    }

    /// <summary>
    /// Links a RevitFamily text to an ASProfileTable text, both up to 255 characters. Key has no
    /// DatabaseGenerated attribute, so whether the store assigns it is left to the mapper's default
    /// for integer keys.
    /// </summary>
    [Table("RevitASProfileConversion")]
    public class RevitASProfileConversion
    {
        [Key]
        public int Key { get; set; }

        [StringLength(255)]
        public string? RevitFamily { get; set; }

        [StringLength(255)]
        public string? ASProfileTable { get; set; }
    }

    [Table("SectionBehaviour")]
    public class SectionBehaviour
    {
        [Key]
        public int Key { get; set; }

        /// <summary>
        /// Unwind is a nullable short, so a value wider than 16 bits cannot be stored.
        /// </summary>
        public short? Unwind { get; set; }
    }

    /// <summary>
    /// Assigns a BehaviourKey to a row identified by Key.
    /// </summary>
    [Table("SectionBehaviourAssignment")]
    public class SectionBehaviourAssignment
    {
        [Key]
        public int Key { get; set; }

        /// <summary>
        /// BehaviourKey has no navigation property or [ForeignKey] attribute, so any link to
        /// SectionBehaviour.Key is by value only and is not enforced by this mapping.
        /// </summary>
        public int? BehaviourKey { get; set; }
    }

    /// <summary>
    /// Third section class with the same layout as INT_VulcraftSteelDeck and INT_Wurzer, mapped to
    /// its own table by convention.
    /// </summary>
    public class USR_ALUSECTION
    {
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// SectionName is the key here too, so names must be unique within this table.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }

        public int? Standards { get; set; }
        public int? Reserved { get; set; }

        [StringLength(15)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// As in the other section classes, [Column] keeps the store names with spaces and symbols
        /// while the properties use underscores.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        public int? Order { get; set; }
        public int? Points { get; set; }

        public string? SimpleSection { get; set; }
        public string? ExactSimpleSection { get; set; }

        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }

        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }

        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }

        [Column("Ix = x - Moment of inertia (at torsion)")]
        public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

        [Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; }

        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; }

        [Column("Iyz = Centrifugal Moment")]
        public double? Iyz___Centrifugal_Moment { get; set; }

        [Column("Alpha = angle of main inertia axis")]
        public double? Alpha___angle_of_main_inertia_axis { get; set; }

        [Column("Avy = Shear area")]
        public double? Avy___Shear_area { get; set; }

        [Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; }

        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }

        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; }

        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }

        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; }

        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }

        [StringLength(64)]
        public string? Deutsch { get; set; }

        [StringLength(64)]
        public string? English { get; set; }

        [StringLength(64)]
        public string? Nederlands { get; set; }

        [StringLength(64)]
        public string? Francais { get; set; }

        [StringLength(64)]
        public string? Cesky { get; set; }

        [StringLength(64)]
        public string? Russian { get; set; }

        [StringLength(64)]
        public string? Polish { get; set; }

        [StringLength(64)]
        public string? USFrench { get; set; }

        [StringLength(64)]
        public string? USEnglish { get; set; }

        [StringLength(64)]
        public string? EnglishInternational { get; set; }

        [StringLength(64)]
        public string? Spanish { get; set; }

        [StringLength(64)]
        public string? Italian { get; set; }

        [StringLength(64)]
        public string? Chinese { get; set; }

        [StringLength(64)]
        public string? Japanese { get; set; }

        [StringLength(64)]
        public string? Greek { get; set; }

        [StringLength(64)]
        public string? SouthAfrica { get; set; }

        [StringLength(64)]
        public string? Portuguese { get; set; }

        [StringLength(64)]
        public string? Indian { get; set; }

        [StringLength(64)]
        public string? Romanian { get; set; }

        /// <summary>
        /// The 255-character limit again applies from SpanishAmericas onward, matching the other
        /// two section classes.
        /// </summary>
        [StringLength(255)]
        public string? SpanishAmericas { get; set; }

        [StringLength(255)]
        public string? Hungarian { get; set; }

        [StringLength(255)]
        public string? TraditionalChinese { get; set; }

        [StringLength(255)]
        public string? Bulgarian { get; set; }

        [StringLength(255)]
        public string? Turkish { get; set; }

        [StringLength(255)]
        public string? BrazilPortuguese { get; set; }
    }
}
