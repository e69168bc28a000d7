/*
 * Maps UpDateTable rows, each naming a DSN, a source table and a target table, plus an integer
 * update option whose values are not defined here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProject;

[Table("UpDateTable")]
public class UpDateTable
{
    /// <summary>
    /// No Key attribute is given, and the database does not generate ID, so the caller supplies its
    /// values.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int     ID           { get; set; }

    [StringLength(50)]
    public string  DSN          { get; set; }

    [StringLength(50)]
    public string  SourceTable  { get; set; }

    [StringLength(50)]
    public string  TargetTable  { get; set; }

    public int     UpdateOption { get; set; }   // int
}
