/*
 * Maps a template object row with an int key that the application assigns and two text fields of
 * at most 50 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProject
{
    public class TemplateDStVObject
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? RunName { get; set; }

        [StringLength(50)]
        public string? NameObject { get; set; }
    }
}
