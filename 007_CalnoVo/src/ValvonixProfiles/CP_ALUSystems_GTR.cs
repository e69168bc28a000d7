/*
 * Maps one row of a rule table through data annotations, keyed by a caller-assigned integer. Each
 * row has a type name of up to 128 characters and a variant id. It also has four parallel groups
 * named X, Y, Angle and CS, each with a relation code, an operator code, a numeric value and
 * formula text of up to 255 characters, plus four UsesExtendedFormula integers, one per group.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

public class CP_ALUSystems_GTR
{
    /// <summary>
    /// Key is not generated by the database, so inserts must set a distinct value.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    [StringLength(128)]
    public string TypeName { get; set; }

    public int? CompoundVariantID { get; set; }

    public int? XRelation { get; set; }

    public int? XOperator { get; set; }

    public double? XValue { get; set; }

    [StringLength(255)]
    public string XExtendedFormula { get; set; }

    public int? YRelation { get; set; }

    public int? YOperator { get; set; }

    public double? YValue { get; set; }

    [StringLength(255)]
    public string YExtendedFormula { get; set; }

    public int? AngleRelation { get; set; }

    public int? AngleOperator { get; set; }

    public double? AngleValue { get; set; }

    [StringLength(255)]
    public string AngleExtendedFormula { get; set; }

    public int? CSRelation { get; set; }

    public int? CSOperator { get; set; }

    public double? CSValue { get; set; }

    [StringLength(255)]
    public string CSExtendedFormula { get; set; }

    /// <summary>
    /// The UsesExtendedFormula columns are nullable ints, not bools, so readers must handle null as
    /// well as any integer.
    /// </summary>
    public int? XUsesExtendedFormula { get; set; }

    public int? YUsesExtendedFormula { get; set; }

    public int? AngleUsesExtendedFormula { get; set; }

    public int? CSUsesExtendedFormula { get; set; }
}
