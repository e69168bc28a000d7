/*
 * Declares eight separate entity classes, one per table, each keyed by a unique string Name of up
 * to 255 characters. All eight share the core columns RunName, Hatch, ConnectorName,
 * ConnectorQuantity, Material, Coating, Weight and OwnerText. The Standard classes also store
 * Length and Width, while the Variable classes keep Thickness as their only dimension. The last
 * two classes add one RunName and one ConnectorName column per language. No class declares a Table
 * attribute or a navigation property, so each maps to its table by convention or model
 * configuration, and none references another.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixGratings
{
    /// <summary>
    /// Standard shape: stores Length, Width and Thickness as nullable doubles, so a row may leave
    /// any dimension unset and readers must handle null rather than assume zero.
    /// </summary>
    public class Weland_Landing_Panel_Standard
    {
        /// <summary>
        /// Name is the primary key, so it must be non-null and unique within this table; the 255
        /// cap limits both the column and DataAnnotations validation.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string Name { get; set; }
        /// <summary>
        /// RunName is capped at 64 characters, a quarter of the 255 allowed for Name, so a long
        /// Name can't always be copied into it unchanged.
        /// </summary>
        [StringLength(64)]
        public string RunName { get; set; }
        public double? Length { get; set; }
        public double? Width { get; set; }
        public double? Thickness { get; set; }
        [StringLength(255)]
        public string Hatch { get; set; }
        /// <summary>
        /// ConnectorName is capped at 64 characters here, while the Variable classes allow 255 for
        /// the same column; a 100-character value valid there fails the limit here.
        /// </summary>
        [StringLength(64)]
        public string ConnectorName { get; set; }
        /// <summary>
        /// A missing quantity is stored as null, which is distinct from a stored zero.
        /// </summary>
        public int? ConnectorQuantity { get; set; }
        [StringLength(255)]
        public string Material { get; set; }
        [StringLength(255)]
        public string Coating { get; set; }
        public double? Weight { get; set; }
        /// <summary>
        /// OwnerText uses the same 15-character cap as the OwnerText columns of the detail
        /// entities.
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    /// <summary>
    /// Variable shape: unlike the Standard class, it has no Length or Width columns, keeps
    /// Thickness as its only dimension and widens ConnectorName to 255 characters.
    /// </summary>
    public class Weland_Landing_Panel_Variable
    {
        [Key]
        [StringLength(255)]
        public string Name { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
        /// <summary>
        /// Thickness is the sole dimension column in the Variable classes; null means no value is
        /// stored.
        /// </summary>
        public double? Thickness { get; set; }
        [StringLength(255)]
        public string Hatch { get; set; }
        [StringLength(255)]
        public string ConnectorName { get; set; }
        public int? ConnectorQuantity { get; set; }
        [StringLength(255)]
        public string Material { get; set; }
        [StringLength(255)]
        public string Coating { get; set; }
        public double? Weight { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    /// <summary>
    /// Same columns and caps as the Standard landing panel class, but mapped to its own table, so a
    /// change to one class doesn't carry over to the other.
    /// </summary>
    public class Weland_Tread_Standard
    {
        /// <summary>
        /// Keys are unique only per table: the same Name may appear here and in any of the other
        /// seven classes without conflict.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string Name { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
        public double? Length { get; set; }
        public double? Width { get; set; }
        public double? Thickness { get; set; }
        [StringLength(255)]
        public string Hatch { get; set; }
        [StringLength(64)]
        public string ConnectorName { get; set; }
        public int? ConnectorQuantity { get; set; }
        [StringLength(255)]
        public string Material { get; set; }
        [StringLength(255)]
        public string Coating { get; set; }
        public double? Weight { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    /// <summary>
    /// Mirrors the Variable landing panel columns one for one, with Thickness as the only dimension
    /// and ConnectorName allowed up to 255 characters.
    /// </summary>
    public class Weland_Tread_Variable
    {
        [Key]
        [StringLength(255)]
        public string Name { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
        public double? Thickness { get; set; }
        [StringLength(255)]
        public string Hatch { get; set; }
        [StringLength(255)]
        public string ConnectorName { get; set; }
        public int? ConnectorQuantity { get; set; }
        [StringLength(255)]
        public string Material { get; set; }
        [StringLength(255)]
        public string Coating { get; set; }
        public double? Weight { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    /// <summary>
    /// Third Standard class, identical column for column to the other two Standard classes.
    /// </summary>
    public class Weland_Type_Stock_Grating_Standard
    {
        [Key]
        [StringLength(255)]
        public string Name { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
        /// <summary>
        /// Length, Width and Thickness are independent nullable values; nothing here derives one
        /// from another or enforces a positive range, so 0 or a negative number is stored as given.
        /// </summary>
        public double? Length { get; set; }
        public double? Width { get; set; }
        public double? Thickness { get; set; }
        [StringLength(255)]
        public string Hatch { get; set; }
        [StringLength(64)]
        public string ConnectorName { get; set; }
        public int? ConnectorQuantity { get; set; }
        [StringLength(255)]
        public string Material { get; set; }
        [StringLength(255)]
        public string Coating { get; set; }
        public double? Weight { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    /// <summary>
    /// Third Variable class, matching the other Variable classes column for column.
    /// </summary>
    public class Weland_Type_Stock_Grating_Variable
    {
        [Key]
        [StringLength(255)]
        public string Name { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
        public double? Thickness { get; set; }
        [StringLength(255)]
        public string Hatch { get; set; }
        [StringLength(255)]
        public string ConnectorName { get; set; }
        public int? ConnectorQuantity { get; set; }
        [StringLength(255)]
        public string Material { get; set; }
        [StringLength(255)]
        public string Coating { get; set; }
        public double? Weight { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }

    /// <summary>
    /// Carries the Variable columns plus localized text: for each language prefix there is a
    /// _RunName and a _ConnectorName column, all nullable strings.
    /// </summary>
    public class Weldlok_Variable_DiamondGrating
    {
        [Key]
        [StringLength(255)]
        public string Name { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
        /// <summary>
        /// Thickness, Hatch, the connector columns, Material, Coating, Weight and OwnerText repeat
        /// the Variable classes' columns and caps exactly.
        /// </summary>
        public double? Thickness { get; set; }
        [StringLength(255)]
        public string Hatch { get; set; }
        [StringLength(255)]
        public string ConnectorName { get; set; }
        public int? ConnectorQuantity { get; set; }
        [StringLength(255)]
        public string Material { get; set; }
        [StringLength(255)]
        public string Coating { get; set; }
        public double? Weight { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
        /// <summary>
        /// The first nineteen languages list all their RunName columns first and then all their
        /// ConnectorName columns, each capped at 64 characters; the unprefixed RunName stays a
        /// separate column.
        /// </summary>
        [StringLength(64)]
        public string Deutsch_RunName { get; set; }
        [StringLength(64)]
        public string English_RunName { get; set; }
        [StringLength(64)]
        public string Nederlands_RunName { get; set; }
        [StringLength(64)]
        public string Francais_RunName { get; set; }
        [StringLength(64)]
        public string Cesky_RunName { get; set; }
        [StringLength(64)]
        public string Russian_RunName { get; set; }
        [StringLength(64)]
        public string Polish_RunName { get; set; }
        [StringLength(64)]
        public string USFrench_RunName { get; set; }
        [StringLength(64)]
        public string USEnglish_RunName { get; set; }
        [StringLength(64)]
        public string EnglishInternational_RunName { get; set; }
        [StringLength(64)]
        public string Spanish_RunName { get; set; }
        [StringLength(64)]
        public string Italian_RunName { get; set; }
        [StringLength(64)]
        public string Chinese_RunName { get; set; }
        [StringLength(64)]
        public string Japanese_RunName { get; set; }
        [StringLength(64)]
        public string Greek_RunName { get; set; }
        [StringLength(64)]
        public string SouthAfrica_RunName { get; set; }
        [StringLength(64)]
        public string Portuguese_RunName { get; set; }
        [StringLength(64)]
        public string Indian_RunName { get; set; }
        [StringLength(64)]
        public string Romanian_RunName { get; set; }
        /// <summary>
        /// ConnectorName counterparts of the nineteen RunName columns above, in the same language
        /// order.
        /// </summary>
        [StringLength(64)]
        public string Deutsch_ConnectorName { get; set; }
        [StringLength(64)]
        public string English_ConnectorName { get; set; }
        [StringLength(64)]
        public string Nederlands_ConnectorName { get; set; }
        [StringLength(64)]
        public string Francais_ConnectorName { get; set; }
        [StringLength(64)]
        public string Cesky_ConnectorName { get; set; }
        [StringLength(64)]
        public string Russian_ConnectorName { get; set; }
        [StringLength(64)]
        public string Polish_ConnectorName { get; set; }
        [StringLength(64)]
        public string USFrench_ConnectorName { get; set; }
        [StringLength(64)]
        public string USEnglish_ConnectorName { get; set; }
        [StringLength(64)]
        public string EnglishInternational_ConnectorName { get; set; }
        [StringLength(64)]
        public string Spanish_ConnectorName { get; set; }
        [StringLength(64)]
        public string Italian_ConnectorName { get; set; }
        [StringLength(64)]
        public string Chinese_ConnectorName { get; set; }
        [StringLength(64)]
        public string Japanese_ConnectorName { get; set; }
        [StringLength(64)]
        public string Greek_ConnectorName { get; set; }
        [StringLength(64)]
        public string SouthAfrica_ConnectorName { get; set; }
        [StringLength(64)]
        public string Portuguese_ConnectorName { get; set; }
        [StringLength(64)]
        public string Indian_ConnectorName { get; set; }
        [StringLength(64)]
        public string Romanian_ConnectorName { get; set; }
        /// <summary>
        /// From here on, each language's RunName and ConnectorName are declared as an adjacent
        /// pair, and the ConnectorName cap rises to 255 while RunName stays at 64. A 100-character
        /// connector name fits SpanishAmericas_ConnectorName but not Spanish_ConnectorName.
        /// </summary>
        [StringLength(64)]
        public string SpanishAmericas_RunName { get; set; }
        [StringLength(255)]
        public string SpanishAmericas_ConnectorName { get; set; }
        [StringLength(64)]
        public string Hungarian_RunName { get; set; }
        [StringLength(255)]
        public string Hungarian_ConnectorName { get; set; }
        [StringLength(64)]
        public string TraditionalChinese_RunName { get; set; }
        [StringLength(255)]
        public string TraditionalChinese_ConnectorName { get; set; }
        [StringLength(64)]
        public string Bulgarian_RunName { get; set; }
        [StringLength(255)]
        public string Bulgarian_ConnectorName { get; set; }
        [StringLength(64)]
        public string Turkish_RunName { get; set; }
        [StringLength(255)]
        public string Turkish_ConnectorName { get; set; }
        [StringLength(64)]
        public string BrazilPortuguese_RunName { get; set; }
        [StringLength(255)]
        public string BrazilPortuguese_ConnectorName { get; set; }
        /// <summary>
        /// BrazilPortuguese_RunName1 and BrazilPortuguese_ConnectorName1 exist only in this class.
        /// Both are capped at 255, sit beside the 64-character BrazilPortuguese_RunName and map to
        /// columns of their own.
        /// </summary>
        [StringLength(255)]
        public string BrazilPortuguese_RunName1 { get; set; }
        [StringLength(255)]
        public string BrazilPortuguese_ConnectorName1 { get; set; }
    }

    /// <summary>
    /// Has the same base and per-language columns as the diamond class, in the same order and with
    /// the same caps, but ends at the BrazilPortuguese pair without the two extra columns suffixed
    /// 1.
    /// </summary>
    public class Weldlok_Variable_SteelGrating
    {
        [Key]
        [StringLength(255)]
        public string Name { get; set; }
        /// <summary>
        /// The unprefixed RunName and ConnectorName remain alongside the localized columns; the
        /// class itself doesn't choose between them.
        /// </summary>
        [StringLength(64)]
        public string RunName { get; set; }
        public double? Thickness { get; set; }
        [StringLength(255)]
        public string Hatch { get; set; }
        [StringLength(255)]
        public string ConnectorName { get; set; }
        public int? ConnectorQuantity { get; set; }
        [StringLength(255)]
        public string Material { get; set; }
        [StringLength(255)]
        public string Coating { get; set; }
        public double? Weight { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
        /// <summary>
        /// Nineteen 64-character RunName columns, one per language, in the same order as in the
        /// diamond class.
        /// </summary>
        [StringLength(64)]
        public string Deutsch_RunName { get; set; }
        [StringLength(64)]
        public string English_RunName { get; set; }
        [StringLength(64)]
        public string Nederlands_RunName { get; set; }
        [StringLength(64)]
        public string Francais_RunName { get; set; }
        [StringLength(64)]
        public string Cesky_RunName { get; set; }
        [StringLength(64)]
        public string Russian_RunName { get; set; }
        [StringLength(64)]
        public string Polish_RunName { get; set; }
        [StringLength(64)]
        public string USFrench_RunName { get; set; }
        [StringLength(64)]
        public string USEnglish_RunName { get; set; }
        [StringLength(64)]
        public string EnglishInternational_RunName { get; set; }
        [StringLength(64)]
        public string Spanish_RunName { get; set; }
        [StringLength(64)]
        public string Italian_RunName { get; set; }
        [StringLength(64)]
        public string Chinese_RunName { get; set; }
        [StringLength(64)]
        public string Japanese_RunName { get; set; }
        [StringLength(64)]
        public string Greek_RunName { get; set; }
        [StringLength(64)]
        public string SouthAfrica_RunName { get; set; }
        [StringLength(64)]
        public string Portuguese_RunName { get; set; }
        [StringLength(64)]
        public string Indian_RunName { get; set; }
        [StringLength(64)]
        public string Romanian_RunName { get; set; }
        /// <summary>
        /// Matching 64-character ConnectorName columns for those same nineteen languages.
        /// </summary>
        [StringLength(64)]
        public string Deutsch_ConnectorName { get; set; }
        [StringLength(64)]
        public string English_ConnectorName { get; set; }
        [StringLength(64)]
        public string Nederlands_ConnectorName { get; set; }
        [StringLength(64)]
        public string Francais_ConnectorName { get; set; }
        [StringLength(64)]
        public string Cesky_ConnectorName { get; set; }
        [StringLength(64)]
        public string Russian_ConnectorName { get; set; }
        [StringLength(64)]
        public string Polish_ConnectorName { get; set; }
        [StringLength(64)]
        public string USFrench_ConnectorName { get; set; }
        [StringLength(64)]
        public string USEnglish_ConnectorName { get; set; }
        [StringLength(64)]
        public string EnglishInternational_ConnectorName { get; set; }
        [StringLength(64)]
        public string Spanish_ConnectorName { get; set; }
        [StringLength(64)]
        public string Italian_ConnectorName { get; set; }
        [StringLength(64)]
        public string Chinese_ConnectorName { get; set; }
        [StringLength(64)]
        public string Japanese_ConnectorName { get; set; }
        [StringLength(64)]
        public string Greek_ConnectorName { get; set; }
        [StringLength(64)]
        public string SouthAfrica_ConnectorName { get; set; }
        [StringLength(64)]
        public string Portuguese_ConnectorName { get; set; }
        [StringLength(64)]
        public string Indian_ConnectorName { get; set; }
        [StringLength(64)]
        public string Romanian_ConnectorName { get; set; }
        /// <summary>
        /// Later languages pair a 64-character RunName with a 255-character ConnectorName, so
        /// copying one of these connector names into the earlier 64-character columns can exceed
        /// their limit.
        /// </summary>
        [StringLength(64)]
        public string SpanishAmericas_RunName { get; set; }
        [StringLength(255)]
        public string SpanishAmericas_ConnectorName { get; set; }
        [StringLength(64)]
        public string Hungarian_RunName { get; set; }
        [StringLength(255)]
        public string Hungarian_ConnectorName { get; set; }
        [StringLength(64)]
        public string TraditionalChinese_RunName { get; set; }
        [StringLength(255)]
        public string TraditionalChinese_ConnectorName { get; set; }
        [StringLength(64)]
        public string Bulgarian_RunName { get; set; }
        [StringLength(255)]
        public string Bulgarian_ConnectorName { get; set; }
        [StringLength(64)]
        public string Turkish_RunName { get; set; }
        [StringLength(255)]
        public string Turkish_ConnectorName { get; set; }
        /// <summary>
        /// Last pair declared. This class has no BrazilPortuguese_RunName1 or
        /// BrazilPortuguese_ConnectorName1, so code handling both grating classes can't read those
        /// properties here.
        /// </summary>
        [StringLength(64)]
        public string BrazilPortuguese_RunName { get; set; }
        [StringLength(255)]
        public string BrazilPortuguese_ConnectorName { get; set; }
    }
}
