/*
 * Entity for the GridBalloonAppearance table.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixSettings
{
    [Table("GridBalloonAppearance")]
    public class GridBalloonAppearance
    {
        /// <summary>
        /// With DatabaseGeneratedOption.None the database supplies no value, so two new rows both
        /// left at 0 collide on insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
