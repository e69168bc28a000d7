/*
 * Entity classes that map lookup and settings tables through data-annotation attributes, with
 * Table naming the table, Key marking the primary key and StringLength capping text columns. Most
 * classes are code tables with the same shape: an integer Key, a RunName and an OwnerText. The
 * three Default_ classes hold typed values under a string key with descriptive text. Each of them
 * links to a Default_TypeValue row, which in turn collects the values that point back to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixSettings
{
    [Table("AssemblyLength")]
    public class AssemblyLength
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the database assigns nothing, so callers must set Key
        /// before inserting, and reusing an existing Key collides on the primary key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        /// <summary>
        /// StringLength is checked by data-annotation validation and sets the column width under
        /// Entity Framework; RunName allows 50 characters here but 64 in several sibling tables.
        /// </summary>
        [StringLength(50)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    /// <summary>
    /// This ASVersion maps to the same table name as ALDENORMapping.ASVersion, keyed by attribute
    /// name.
    /// </summary>
    [Table("ASVersion")]
    public class ASVersion
    {
        /// <summary>
        /// The attribute name itself is the primary key, so each attribute occurs at most once and
        /// its Value is found by name.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string Attribute { get; set; }

        [StringLength(255)]
        public string Value { get; set; }
    }

    [Table("AutoViewArrangeStandard")]
    public class AutoViewArrangeStandard
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    [Table("CalcMethod")]
    public class CalcMethod
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    [Table("ClipType")]
    public class ClipType
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    [Table("CloudMarkingMethod")]
    public class CloudMarkingMethod
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    [Table("CounterForConfigurableScript")]
    public class CounterForConfigurableScript
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    /// <summary>
    /// Unlike its neighbours, this class has no Table attribute, so the table name comes from the
    /// context's naming convention. Its int Key also has no DatabaseGenerated option, so the
    /// default for an integer key applies instead of caller-supplied values.
    /// </summary>
    public class CurvedSlottedHoleOption
    {
        [Key]
        public int Key { get; set; }

        [StringLength(255)]
        public string RunName { get; set; }

        [StringLength(255)]
        public string OwnerText { get; set; }
    }

    public class Default_DBL
    {
        /// <summary>
        /// The key is a string of up to 64 characters, so each setting name is unique within this
        /// table. The same name may still occur in Default_INT or Default_STR.
        /// </summary>
        [Key]
        [StringLength(64)]
        public string Key { get; set; }

        public double? Value { get; set; }

        [StringLength(128)]
        public string Short { get; set; }

        /// <summary>
        /// Long has no StringLength, so its column width is left unbounded.
        /// </summary>
        public string Long { get; set; }

        /// <summary>
        /// Tab allows 32 characters here and in Default_STR, but 50 in Default_INT, so the limits
        /// are not interchangeable.
        /// </summary>
        [StringLength(32)]
        public string Tab { get; set; }

        /// <summary>
        /// TypeValue is a nullable short, the same type as Default_TypeValue.Key, so an entry may
        /// carry no type.
        /// </summary>
        public short? TypeValue { get; set; }

        [StringLength(50)]
        public string ActiveIf { get; set; }

        [StringLength(50)]
        public string GeneralBitmap { get; set; }

        public int? KeyGroupAssignment { get; set; }

        public int? UnitValueType { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// The navigation is virtual, so when lazy-loading proxies are enabled the related
        /// Default_TypeValue is loaded on first access.
        /// </summary>
        public virtual Default_TypeValue Default_TypeValue { get; set; }
    }

    public class Default_INT
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }

        public int? Value { get; set; }

        [StringLength(128)]
        public string Short { get; set; }

        public string Long { get; set; }

        [StringLength(50)]
        public string Tab { get; set; }

        public short? TypeValue { get; set; }

        [StringLength(50)]
        public string ActiveIf { get; set; }

        [StringLength(50)]
        public string GeneralBitmap { get; set; }

        public int? KeyGroupAssignment { get; set; }

        public int? UnitValueType { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        public virtual Default_TypeValue Default_TypeValue { get; set; }
    }

    public class Default_Profile
    {
        /// <summary>
        /// Kód is an int key without a DatabaseGenerated option, so the default for integer keys
        /// governs how it is assigned.
        /// </summary>
        [Key]
        public int Kód { get; set; }

        [StringLength(50)]
        public string NameProfile { get; set; }

        /// <summary>
        /// DefaultProfile is a non-nullable bool, so every row must store true or false.
        /// </summary>
        public bool DefaultProfile { get; set; }
    }

    public class Default_STR
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }

        [StringLength(255)]
        public string Value { get; set; }

        [StringLength(128)]
        public string Short { get; set; }

        public string Long { get; set; }

        [StringLength(32)]
        public string Tab { get; set; }

        public short? TypeValue { get; set; }

        [StringLength(50)]
        public string ActiveIf { get; set; }

        [StringLength(50)]
        public string GeneralBitmap { get; set; }

        public int? KeyGroupAssignment { get; set; }

        public int? UnitValueType { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        public virtual Default_TypeValue Default_TypeValue { get; set; }
    }

    public class Default_TypeValue
    {
        /// <summary>
        /// The constructor fills the three collections, so a new instance can have values added
        /// without a null check before it is saved.
        /// </summary>
        public Default_TypeValue()
        {
            Default_DBL = new HashSet<Default_DBL>();
            Default_INT = new HashSet<Default_INT>();
            Default_STR = new HashSet<Default_STR>();
        }

        /// <summary>
        /// The key is a short supplied by the caller rather than generated.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(50)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        public virtual ICollection<Default_DBL> Default_DBL { get; set; }

        public virtual ICollection<Default_INT> Default_INT { get; set; }

        public virtual ICollection<Default_STR> Default_STR { get; set; }
    }

    [Table("DetCameraSymbolRepresentation")]
    public class DetCameraSymbolRepresentation
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
