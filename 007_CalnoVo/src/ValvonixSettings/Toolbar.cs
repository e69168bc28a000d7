/*
 * Stores a toolbar's tag, menu, optional X and Y position, docking value and float row count, and
 * links each toolbar to one ToolbarDockStatu row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixSettings
{
    public class Toolbar
    {
        [Key]
        public int Key { get; set; }

        [StringLength(16)]
        public string Tag { get; set; }

        [StringLength(32)]
        public string Menu { get; set; }

        public int? X { get; set; }

        public int? Y { get; set; }

        public int? Docked { get; set; }

        public int? NumberFloatRows { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// Virtual so the dock status can be lazy-loaded through a proxy; this is the many side of
        /// ToolbarDockStatu.Toolbars.
        /// </summary>
        public virtual ToolbarDockStatu ToolbarDockStatu { get; set; }
    }
}
