/*
 * Maps rows of the EXT_Euronorm_W table, adding no members to EXT_American_W.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixProfiles
{
    [Table("EXT_Euronorm_W")]
    public class EXT_Euronorm_W : EXT_American_W { }
}
