/*
 * Maps PostNumberSolution rows: a run name, two integer settings and six template strings, each
 * paired with an integer ForAll column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("PostNumberSolution")]
    public class PostNumberSolution
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        public int? PerElementSettings { get; set; }

        public int? DetailingBehaviour { get; set; }

        /// <summary>
        /// The main templates allow 50 characters, while the SP and MP templates below allow 64;
        /// StringLength validation rejects longer values.
        /// </summary>
        [StringLength(50)]
        public string MainSPPrefixTemplate { get; set; }

        /// <summary>
        /// Each ForAll value is nullable, so it can be left unset whether or not its template
        /// string is filled.
        /// </summary>
        public int? MainSPPrefixTemplateForAll { get; set; }

        [StringLength(50)]
        public string MainSPTemplate { get; set; }

        public int? MainSPTemplateForAll { get; set; }

        [StringLength(64)]
        public string SPPrefixTemplate { get; set; }

        public int? SPPrefixTemplateForAll { get; set; }

        [StringLength(64)]
        public string SPTemplate { get; set; }

        public int? SPTemplateForAll { get; set; }

        [StringLength(64)]
        public string MPPrefixTemplate { get; set; }

        public int? MPPrefixTemplateForAll { get; set; }

        [StringLength(64)]
        public string MPTemplate { get; set; }

        public int? MPTemplateForAll { get; set; }
    }
}
