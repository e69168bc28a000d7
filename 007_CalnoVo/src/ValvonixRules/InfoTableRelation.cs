/*
 * Entity row linking a table and column to a referenced database, table, bound column and
 * displayed column, with each text field limited to 255 characters by annotation.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules;

public class InfoTableRelation
{
    [Key]
    public int Key { get; set; }

    [StringLength(255)]
    public string? TableName { get; set; }

    [StringLength(255)]
    public string? ColumnName { get; set; }

    [StringLength(255)]
    public string? TypeProperty { get; set; }

    [StringLength(255)]
    public string? ReferToDB { get; set; }

    [StringLength(255)]
    public string? ReferToTable { get; set; }

    [StringLength(255)]
    public string? ReferToBindedColumn { get; set; }

    [StringLength(255)]
    public string? ReferToDisplayedColumn { get; set; }

    [StringLength(255)]
    public string? PropertyValue { get; set; }
}
