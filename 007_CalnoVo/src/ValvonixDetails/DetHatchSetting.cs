/*
 * Maps a hatch setting with a caller-assigned key, a run name, a pattern name and a line type of
 * up to 64 characters each, an optional scale, angle and colour number, and an owner text. The
 * class has no Table attribute, so its table name comes from conventions.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    public class DetHatchSetting
    {

        public DetHatchSetting()
        {
        }

        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(64)]
        public string PatternName { get; set; }

        public double? Scale { get; set; }

        public double? Angle { get; set; }

        public int? Color { get; set; }

        [StringLength(64)]
        public string Linetype { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
