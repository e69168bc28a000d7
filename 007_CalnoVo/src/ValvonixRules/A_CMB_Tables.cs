/*
 * Declares plain row classes made only of auto-properties, so every rule they carry comes from
 * data-annotation attributes rather than code. Most classes share one shape: a string primary key
 * and a name, both capped at 64 characters, plus an owner text capped at 15. A few classes depart
 * from that shape. They use an upper-case KEY capped at 50, use RunBezeichnung in place of
 * RunName, add descriptive or nullable numeric columns, or bind to column names containing spaces
 * through [Column]. No class refers to another, and the limits only take effect where a validator
 * or mapper reads the attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Reference case for the common shape. All three members are string auto-properties with no
    /// initialisers, so a new instance has every field null until it is set or loaded.
    /// </summary>
    public class UK_CMB_AntiSagDesignSysType
    {
        /// <summary>
        /// [Key] marks this as the primary key, so each row needs a distinct value. The
        /// 64-character cap is a declared limit checked by whatever reads the attribute; it never
        /// truncates a longer string.
        /// </summary>
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        /// <summary>
        /// There is no [Required] here, and a StringLength check treats null as valid, so a null
        /// RunName passes these attributes.
        /// </summary>
        [StringLength(64)]
        public string RunName { get; set; }
        
        /// <summary>
        /// OwnerText has the tightest limit in the class. A 15-character value passes, but a
        /// 16-character one fails a StringLength check rather than being cut to fit.
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    /// <summary>
    /// Repeats UK_CMB_AntiSagDesignSysType field for field. Being a separate type, its values
    /// cannot be assigned to that class without copying each property.
    /// </summary>
    public class UK_CMB_AntiSagDesignSysType_2
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    /// <summary>
    /// Common shape only; compare UK_CMB_AntiSagRodType_Mezz below, which adds three 50-character
    /// columns.
    /// </summary>
    public class UK_CMB_AntiSagRodType
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    /// <summary>
    /// Extends the common shape with Section, ManufacturerStd and Rod_Type, each capped at 50
    /// rather than the 64 used for Key and RunName.
    /// </summary>
    public class UK_CMB_AntiSagRodType_Mezz
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }
        
        /// <summary>
        /// Section and ManufacturerStd carry no [Column], so they bind by their property names
        /// exactly as written.
        /// </summary>
        [StringLength(50)]
        public string Section { get; set; }
        
        [StringLength(50)]
        public string ManufacturerStd { get; set; }
        
        /// <summary>
        /// The column name contains a space, which a C# identifier cannot, so [Column] ties "Rod
        /// Type" to this underscore-named property. Renaming the property keeps the binding, but
        /// editing the string changes which column it binds to.
        /// </summary>
        [StringLength(50)]
        [Column("Rod Type")]
        public string Rod_Type { get; set; }

    }
    

    /// <summary>
    /// First of four strut system classes with identical fields and limits. To keep them aligned, a
    /// change to one limit has to be repeated in all four.
    /// </summary>
    public class UK_CMB_AntiSagStrutSysType
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_AntiSagStrutSysType_2
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_AntiSagStrutSysType_3
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_AntiSagStrutSysType_4
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    /// <summary>
    /// Common shape with no constructor, so instances start empty and are filled by object
    /// initialisers or by whatever loads rows.
    /// </summary>
    public class UK_CMB_ApexTieType
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_Autoform_direction
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    /// <summary>
    /// Uses the narrower layout: an upper-case KEY and RunBezeichnung, both capped at 50. A
    /// 60-character value that fits the common classes fails here.
    /// </summary>
    public class UK_CMB_BH
    {
        /// <summary>
        /// KEY differs in case from the Key used by most classes, and C# names are case-sensitive.
        /// Code that copies or looks up properties by name must use this exact spelling.
        /// </summary>
        [Key]
        [StringLength(50)]
        public string KEY { get; set; }
        
        /// <summary>
        /// RunBezeichnung sits where RunName does in the common shape, so code that reads RunName
        /// by name will not find it on this class.
        /// </summary>
        [StringLength(50)]
        public string RunBezeichnung { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_BoltArrangement
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_BPDirection
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    /// <summary>
    /// UK_CMB_CladdingFix_2 below repeats these fields and limits exactly.
    /// </summary>
    public class UK_CMB_CladdingFix
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_CladdingFix_2
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    /// <summary>
    /// First of four CladdingType classes whose fields and limits are identical; only the type name
    /// separates them.
    /// </summary>
    public class UK_CMB_CladdingType
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_CladdingType_2
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_CladdingType_3
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_CladdingType_4
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    /// <summary>
    /// All three fields are strings, unlike UK_CMB_Cleat_Sizes below, which carries numeric
    /// columns.
    /// </summary>
    public class UK_CMB_CladdingWt
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_CleatType
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    /// <summary>
    /// The only class here with numeric columns. It keeps the 50-character KEY and RunBezeichnung
    /// layout, adds String_Name and three nullable floats, and has no OwnerText.
    /// </summary>
    public class UK_CMB_Cleat_Sizes
    {
        [Key]
        [StringLength(50)]
        public string KEY { get; set; }
        
        [StringLength(50)]
        public string RunBezeichnung { get; set; }
        
        /// <summary>
        /// [Column] binds the spaced column name "String Name" to this property, because C#
        /// identifiers cannot contain spaces.
        /// </summary>
        [StringLength(50)]
        [Column("String Name")]
        public string String_Name { get; set; }
        
        /// <summary>
        /// Height, Width and Thick are nullable, so a missing measurement reads as null rather than
        /// 0. Lifted arithmetic then yields null, for example Height 10 plus a null Width gives
        /// null, so callers should check HasValue before computing.
        /// </summary>
        public Nullable<float> Height { get; set; }
        
        public Nullable<float> Width { get; set; }
        
        /// <summary>
        /// A float keeps about seven significant digits. Widening to double exposes the binary
        /// approximation, so 0.1f reads as 0.10000000149011612.
        /// </summary>
        public Nullable<float> Thick { get; set; }

    }
    

    public class UK_CMB_ColCapPlateType
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_ConnectionMethods
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    /// <summary>
    /// Common shape. No property is marked [Required], so only the key role constrains Key; RunName
    /// and OwnerText may stay null.
    /// </summary>
    public class UK_CMB_DBEB_Bolt_Position
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_Detail_Types
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    /// <summary>
    /// DiagonalBraceTypes and DiagonalTopFixing each come as a plain class and a _2 class, all four
    /// with identical fields.
    /// </summary>
    public class UK_CMB_DiagonalBraceTypes
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_DiagonalBraceTypes_2
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_DiagonalTopFixing
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_DiagonalTopFixing_2
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    /// <summary>
    /// First of four EavesTieType classes sharing the same three fields and limits.
    /// </summary>
    public class UK_CMB_EavesTieType
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_EavesTieType_2
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_EavesTieType_3
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_EavesTieType_4
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_EBCleatTypes
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    /// <summary>
    /// UK_CMB_EdgeDistTypeFB and UK_CMB_EdgeDistType_2 repeat these fields. Note that the FB suffix
    /// is appended without an underscore, unlike _2.
    /// </summary>
    public class UK_CMB_EdgeDistType
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_EdgeDistTypeFB
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_EdgeDistType_2
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_EHaunchSides
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    /// <summary>
    /// UK_CMB_EndDistCB and UK_CMB_EndDistFB below share one shape and differ only by type name.
    /// </summary>
    public class UK_CMB_EndDistCB
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_EndDistFB
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_FitColumnTop
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_FixingType
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    /// <summary>
    /// Keeps the upper-case KEY at 50 characters but uses RunName and OwnerText as in the common
    /// shape. A 55-character key that fits UK_CMB_GP_Position_SSM exceeds this class's cap.
    /// </summary>
    public class UK_CMB_GP_Position
    {
        [Key]
        [StringLength(50)]
        public string KEY { get; set; }
        
        [StringLength(50)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    /// <summary>
    /// Same field roles as UK_CMB_GP_Position, but with the mixed-case Key name and the common
    /// 64-character limits.
    /// </summary>
    public class UK_CMB_GP_Position_SSM
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    /// <summary>
    /// Has no OwnerText; TypeNameText takes that slot with a 50-character cap. A 30-character value
    /// therefore fits here but would fail an OwnerText check.
    /// </summary>
    public class UK_CMB_HaunchProfiles
    {
        [Key]
        [StringLength(50)]
        public string KEY { get; set; }
        
        [StringLength(50)]
        public string RunBezeichnung { get; set; }
        
        [StringLength(50)]
        public string TypeNameText { get; set; }

    }
    

    public class UK_CMB_LengthTypes
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_Location
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    /// <summary>
    /// Repeats UK_CMB_Location exactly. The 1 suffix has no underscore, so any lookup by type name
    /// must use it as written.
    /// </summary>
    public class UK_CMB_Location1
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_LP_SetOut
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    /// <summary>
    /// UK_CMB_Member, UK_CMB_MemberPurlin and UK_CMB_Mem_Selection share the common shape. There
    /// are no navigation properties between them, so any link between these rows is kept outside
    /// these classes.
    /// </summary>
    public class UK_CMB_Member
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_MemberPurlin
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_Mem_Selection
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_OddTiePosition
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_Parts
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_PCRSection
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    /// <summary>
    /// UK_CMB_PlPlacingFB below repeats these fields and limits exactly.
    /// </summary>
    public class UK_CMB_PlPlacing
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_PlPlacingFB
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_PlPosition
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    public class UK_CMB_PlShape
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

    /// <summary>
    /// Last common-shape class. Like every class here it overrides neither Equals nor GetHashCode,
    /// so two instances with the same Key compare unequal by reference.
    /// </summary>
    public class UK_CMB_PlType
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        
        [StringLength(64)]
        public string RunName { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }

    }
    

}
