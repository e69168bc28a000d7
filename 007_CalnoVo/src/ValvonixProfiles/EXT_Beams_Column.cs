/*
 * Maps rows of the EXT_Beams_Column table, adding no members to EXT_Beams_Beam_Base.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixProfiles
{
    [Table("EXT_Beams_Column")]
    public class EXT_Beams_Column : EXT_Beams_Beam_Base { }
}
