/*
 * Maps rows of the EXT_Beams_Beam table, adding no members to EXT_Beams_Beam_Base.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixProfiles
{
    [Table("EXT_Beams_Beam")]
    public class EXT_Beams_Beam : EXT_Beams_Beam_Base { }
}
