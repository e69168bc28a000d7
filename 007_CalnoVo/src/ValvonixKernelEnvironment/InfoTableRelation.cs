/*
 * Records, for a column of a named table, a referenced database, table, bound column and displayed
 * column, plus a type property and a property value, all as text of up to 255 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixKernelEnvironment;

public class InfoTableRelation
{
    [Key]
    public int Key { get; set; }

    [StringLength(255)]
    public string TableName { get; set; }

    [StringLength(255)]
    public string ColumnName { get; set; }

    [StringLength(255)]
    public string TypeProperty { get; set; }

    [StringLength(255)]
    public string ReferToDB { get; set; }

    [StringLength(255)]
    public string ReferToTable { get; set; }

    [StringLength(255)]
    public string ReferToBindedColumn { get; set; }

    [StringLength(255)]
    public string ReferToDisplayedColumn { get; set; }

    [StringLength(255)]
    public string PropertyValue { get; set; }
}
