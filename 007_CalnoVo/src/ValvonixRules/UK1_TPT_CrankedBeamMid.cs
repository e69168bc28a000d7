/*
 * Holds one rule row for the middle connection of a cranked beam: a key set by the caller, text
 * fields for members, type, plate type and shape, and nullable floats for plate size, edges,
 * offsets and welds. Unlike UK1_TPT_CrankedBeamEdge, it has no set-out or projection field but
 * carries edge and offset values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_CrankedBeamMid
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        [StringLength(255)]
        public string Member1 { get; set; }
        [StringLength(255)]
        public string Member2 { get; set; }
        [StringLength(255)]
        public string Type { get; set; }
        public float? Blechdicke { get; set; }
        [StringLength(255)]
        public string PlateType { get; set; }
        public float? PlateLendia { get; set; }
        public float? PlateWidth { get; set; }
        public float? HorizontalEdges { get; set; }
        public float? VerticalEdges { get; set; }
        [StringLength(255)]
        public string PlateShape { get; set; }
        /// <summary>
        /// Offsets are nullable floats, so callers must tell a missing offset (null) from a zero
        /// offset.
        /// </summary>
        public float? HorizontalOffset { get; set; }
        public float? VerticalOffset { get; set; }
        public float? WeldSizeTF { get; set; }
        public float? WeldSizeWeb { get; set; }
        public float? WeldSizeBF { get; set; }
    }
}
