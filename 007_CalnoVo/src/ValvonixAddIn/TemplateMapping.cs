/*
 * Maps a row of TemplateMapping with a caller-assigned key and four text fields capped at 50
 * characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixAddIn
{
    [Table("TemplateMapping")]
    public class TemplateMapping
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string RunName { get; set; }

        [StringLength(50)]
        public string Kernel { get; set; }

        [StringLength(50)]
        public string Type { get; set; }
        /// <summary>
        /// Values has no StringLength, so unlike the other text fields it is not limited to 50
        /// characters.
        /// </summary>
        public string Values { get; set; }

        [StringLength(50)]
        public string Example { get; set; }
    }
}
