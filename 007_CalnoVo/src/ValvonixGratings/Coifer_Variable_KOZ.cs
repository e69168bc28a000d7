/*
 * Maps rows keyed by a unique Name with optional thickness, hatch, connector, material, coating
 * and weight, plus per-language RunName and ConnectorName columns. Unlike the standard tables, it
 * has no Length or Width, and its ConnectorName allows 255 characters. No [Table] attribute is
 * given, so the table name comes from the context's conventions.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixGratings {
public class Coifer_Variable_KOZ

{



    /// <summary>
    /// Sole primary key, so Name must be unique, non-null and at most 255 characters.
    /// </summary>
    [Key]

    [StringLength(255)]

    public string Name {get; set; }



    [StringLength(64)]

    public string RunName {get; set; }



    /// <summary>
    /// Thickness is the only stored dimension; it is nullable, like the connector quantity and
    /// weight below.
    /// </summary>
    public Nullable<double> Thickness {get; set; }



    [StringLength(255)]

    public string Hatch {get; set; }



    /// <summary>
    /// The base ConnectorName allows 255 characters, but the first 19 translated connector columns
    /// below allow only 64.
    /// </summary>
    [StringLength(255)]

    public string ConnectorName {get; set; }



    public Nullable<int> ConnectorQuantity {get; set; }



    [StringLength(255)]

    public string Material {get; set; }



    [StringLength(255)]

    public string Coating {get; set; }



    public Nullable<double> Weight {get; set; }



    /// <summary>
    /// OwnerText is capped at 15 characters.
    /// </summary>
    [StringLength(15)]

    public string OwnerText {get; set; }

    /// <summary>
    /// RunName translations for 19 languages or regions follow, one column each, named after the
    /// property and capped at 64 characters.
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
    /// ConnectorName translations in the same language order follow, capped at 64 characters, so a
    /// base name longer than 64 characters will not fit them.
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
    /// Six more languages add RunName and ConnectorName pairs. Every one of their ConnectorName
    /// columns allows 255 characters, while their RunName columns stay at 64.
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
}

}
