/*
 * Maps ConDefs_USR rows with the same Key and RunBezeichnung shape as ConDefs1_USR, both up to 64
 * characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    public partial class ConDefs_USR
    {
        [Key]
        [StringLength(64)]
        public string? Key { get; set; }
        [StringLength(64)]
        public string? RunBezeichnung { get; set; }
    }

}
