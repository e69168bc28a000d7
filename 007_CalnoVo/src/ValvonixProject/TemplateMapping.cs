/*
 * Maps the TemplateMapping table. It holds an int key set by the caller, a 50-character run name,
 * kernel, type and example, and a Values text of no declared length.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProject
{
    [Table("TemplateMapping")]
    public class TemplateMapping
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? RunName { get; set; }

        [StringLength(50)]
        public string? Kernel { get; set; }

        [StringLength(50)]
        public string? Type { get; set; }

        public string? Values { get; set; }

        [StringLength(50)]
        public string? Example { get; set; }
    }
}
