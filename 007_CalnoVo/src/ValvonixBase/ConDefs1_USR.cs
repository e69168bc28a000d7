/*
 * Maps ConDefs1_USR rows as a string Key with a RunBezeichnung, both up to 64 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    public partial class ConDefs1_USR
    {
        [Key]
        [StringLength(64)]
        public string? Key { get; set; }
        [StringLength(64)]
        public string? RunBezeichnung { get; set; }
    }

}
