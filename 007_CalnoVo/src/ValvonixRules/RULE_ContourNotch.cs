/*
 * Maps a contour notch rule row that pairs two member names of up to 255 characters with gap,
 * weld, shape, shortening and corner settings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_ContourNotch
    {
        /// <summary>
        /// The key is an int rather than the short used by the pipe rule classes, which lifts the
        /// 32767 ceiling. The caller still assigns it.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(50)]
        public string Comment { get; set; }
        [StringLength(255)]
        public string MainMember { get; set; }
        [StringLength(255)]
        public string SecondaryMember { get; set; }
        public double? ContourGap { get; set; }
        /// <summary>
        /// The Create columns and the location and shape codes are nullable ints, and nothing here
        /// restricts them to particular values.
        /// </summary>
        public int? CreateWeld { get; set; }
        public double? WeldThickness { get; set; }
        public int? WeldLocation { get; set; }
        public int? ContourShape { get; set; }
        public int? CreateShortening { get; set; }
        public double? ShorteningOffset { get; set; }
        public int? CreateMountingNotch { get; set; }
        public int? CornerCut { get; set; }
        public double? CornerSize { get; set; }
    }
}
