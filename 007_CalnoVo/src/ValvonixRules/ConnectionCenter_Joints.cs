/*
 * Display entry for a joint: sort order, required internal name, optional category name, icon
 * identifiers and description, under a caller-assigned key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class ConnectionCenter_Joints
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }
    public int? SortOrder { get; set; }
    [StringLength(50)]
    public string InternalName { get; set; } = null!;
    public int? HRLJoint { get; set; }
    [StringLength(50)]
    public string? ConnectionCategory { get; set; }
    [StringLength(50)]
    public string? ToolbarIcon { get; set; }
    [StringLength(50)]
    public string? BitmapID { get; set; }
    /// <summary>
    /// The only string here without a length limit, so descriptions may be arbitrarily long.
    /// </summary>
    public string? JointDescription { get; set; }
}
