using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProject
{
    /// <summary>
    /// Represents the TemplateDStVPart table in the database.
    /// </summary>
    [Table("TemplateDStVPart")]
    public class TemplateDStVPart
    {
        /// <summary>
        /// A short key supplied by the caller, limited to -32768 to 32767.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(50)]
        public string? RunName { get; set; }
    }
}
