/*
 * Maps purlin TEE rows keyed by a 50-character string KEY, each with a RunBezeichnung and a
 * TypeNameText of at most 50 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Represents the UK_ALDEREL_PurlinTEEs table in the database.
    /// </summary>
    public class UK_ALDEREL_PurlinTEEs
    {
        [Key]
        [StringLength(50)]
        public string? KEY { get; set; }

        [StringLength(50)]
        public string? RunBezeichnung { get; set; }

        [StringLength(50)]
        public string? TypeNameText { get; set; }
    }
}
