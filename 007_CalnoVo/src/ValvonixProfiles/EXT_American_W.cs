using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// One row of the American W section table; EXT_Euronorm_W reuses its columns. The columns are
    /// the I-section layout of EXT_Beams_Beam_Base.
    /// </summary>
    [Table("EXT_American_W")]
    public class EXT_American_W : EXT_Beams_Beam_Base { }
}
