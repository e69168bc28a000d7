/*
 * Maps a row with an int key and a run name, without owner text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixRules
{
    public class RULE_TubeAngleSplice_Shape
    {
        /// <summary>
        /// Key values come from the caller, not the database.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }
    }
}
