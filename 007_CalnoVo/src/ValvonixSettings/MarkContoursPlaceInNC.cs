/*
 * Entity for the MarkContoursPlaceInNC table, with a caller-assigned integer Key, a 64-character
 * RunName and a 15-character OwnerText.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixSettings
{
    [Table("MarkContoursPlaceInNC")]
    public class MarkContoursPlaceInNC
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
