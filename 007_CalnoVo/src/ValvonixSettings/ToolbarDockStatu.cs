/*
 * Names a dock status and collects the Toolbar and ToolbarsDefault rows whose ToolbarDockStatu
 * navigation points to it, making it the one side of both relationships.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixSettings
{
    public class ToolbarDockStatu
    {
        /// <summary>
        /// Starts both collections as empty HashSets so code can add toolbars to a new status
        /// without null checks.
        /// </summary>
        public ToolbarDockStatu()
        {
            Toolbars = new HashSet<Toolbar>();
            ToolbarsDefaults = new HashSet<ToolbarsDefault>();
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string Name { get; set; }

        public virtual ICollection<Toolbar> Toolbars { get; set; }

        public virtual ICollection<ToolbarsDefault> ToolbarsDefaults { get; set; }
    }
}
