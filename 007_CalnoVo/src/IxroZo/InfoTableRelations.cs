/*
 * Stores one row of text fields that name a table and a column, and, in the ReferTo fields,
 * another database, table, bound column and displayed column; every text field is capped at 255
 * characters.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.IxroZo;
public class InfoTableRelations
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
