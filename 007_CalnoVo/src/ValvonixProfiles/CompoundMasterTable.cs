/*
 * Maps CompoundMasterTable, where each row links a compound class, given by run name and name, to
 * a table name and a joint name. All text columns are limited to 50 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

[Table("CompoundMasterTable")]
public class CompoundMasterTable
{
    /// <summary>
    /// The caller must set Key. It is the only non-nullable column in this class.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int    Key                 { get; set; }   // NOT NULL

    [StringLength(50)]
    public string? CompoundClassRunName { get; set; }

    [StringLength(50)]
    public string? CompoundClassName    { get; set; }

    [StringLength(50)]
    public string? TableName            { get; set; }

    [StringLength(50)]
    public string? JointName            { get; set; }
}
