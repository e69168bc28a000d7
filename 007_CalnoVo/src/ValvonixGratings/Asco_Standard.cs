/*
 * Maps a table whose rows are keyed by a unique Name. Each row carries optional dimensions, hatch,
 * connector, material, coating and weight, plus one RunName and one ConnectorName column per
 * language or region. No [Table] attribute is given, so the table name follows the conventions of
 * the Entity Framework context that maps the class. The class holds only data: every member is an
 * auto-property limited by data annotations, with no logic between them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixGratings {
public class Asco_Standard

{



    /// <summary>
    /// Name is the sole primary key, so each row needs a distinct, non-null Name of at most 255
    /// characters, and a key lookup uses this value alone.
    /// </summary>
    [Key]

    [StringLength(255)]

    public string Name {get; set; }



    /// <summary>
    /// RunName has no language prefix; the first 19 translated RunName columns below share its
    /// 64-character limit.
    /// </summary>
    [StringLength(64)]

    public string RunName {get; set; }



    /// <summary>
    /// Length, Width and Thickness are nullable, so any dimension may be missing; code that reads
    /// them must check HasValue before use.
    /// </summary>
    public Nullable<double> Length {get; set; }



    public Nullable<double> Width {get; set; }



    public Nullable<double> Thickness {get; set; }



    [StringLength(255)]

    public string Hatch {get; set; }



    /// <summary>
    /// ConnectorName is limited to 64 characters here, while the variable tables allow 255.
    /// </summary>
    [StringLength(64)]

    public string ConnectorName {get; set; }



    /// <summary>
    /// Nullable, so an unknown quantity (null) stays distinct from zero connectors.
    /// </summary>
    public Nullable<int> ConnectorQuantity {get; set; }



    [StringLength(255)]

    public string Material {get; set; }



    [StringLength(255)]

    public string Coating {get; set; }



    public Nullable<double> Weight {get; set; }



    /// <summary>
    /// OwnerText allows only 15 characters, far fewer than the other text columns.
    /// </summary>
    [StringLength(15)]

    public string OwnerText {get; set; }

    /// <summary>
    /// Nineteen RunName translations follow. There is one column per language or region, named
    /// after the property, and each is capped at 64 characters.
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
    /// The matching 19 ConnectorName translations, in the same language order and with the same
    /// 64-character limit.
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
    /// Six more languages each add a RunName and ConnectorName pair. RunName stays at 64
    /// characters, but ConnectorName allows 255 for SpanishAmericas and Hungarian and only 64 for
    /// TraditionalChinese, Bulgarian, Turkish and BrazilPortuguese. A connector name that fits one
    /// language may therefore be too long for another.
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
    [StringLength(64)]
    public string TraditionalChinese_ConnectorName { get; set; }
    [StringLength(64)]
    public string Bulgarian_RunName { get; set; }
    [StringLength(64)]
    public string Bulgarian_ConnectorName { get; set; }
    [StringLength(64)]
    public string Turkish_RunName { get; set; }
    [StringLength(64)]
    public string Turkish_ConnectorName { get; set; }
    [StringLength(64)]
    public string BrazilPortuguese_RunName { get; set; }
    [StringLength(64)]
    public string BrazilPortuguese_ConnectorName { get; set; }
}

}
