/*
 * Mirrors Toolbar field for field but maps to the ToolbarsDefault table, so a second set of
 * toolbar rows lives in its own table.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixSettings
{
    [Table("ToolbarsDefault")]
    public class ToolbarsDefault
    {
        /// <summary>
        /// With no DatabaseGenerated option, Entity Framework's convention has the database
        /// generate this integer key on insert.
        /// </summary>
        [Key]
        public int Key { get; set; }

        [StringLength(16)]
        public string Tag { get; set; }

        [StringLength(32)]
        public string Menu { get; set; }

        /// <summary>
        /// X, Y, Docked and NumberFloatRows are nullable, so a row may leave any of them unset.
        /// </summary>
        public int? X { get; set; }

        public int? Y { get; set; }

        public int? Docked { get; set; }

        public int? NumberFloatRows { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        public virtual ToolbarDockStatu ToolbarDockStatu { get; set; }
    }
}
