/*
 * Display entry for a connection category: sort order, required run name, and optional toolbar
 * icon and bitmap identifiers of up to 50 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class ConnectionCenter_Categories
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }
    /// <summary>
    /// Nullable, so rows without a sort order need handling when ordering.
    /// </summary>
    public int? SortOrder { get; set; }
    [StringLength(64)]
    public string RunName { get; set; } = null!;
    [StringLength(50)]
    public string? ToolbarIcon { get; set; }
    [StringLength(50)]
    public string? BitmapID { get; set; }
}
