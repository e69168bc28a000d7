/*
 * Holds one row of mid cap-plate settings. Like the edge cap-plate row, it has a caller-supplied
 * short Key and otherwise nullable columns. It carries PlateType, horizontal and vertical edges
 * and offsets where the edge row has Setoutfrom and PlateProje.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_PlainCapPlateMid
    {
        /// <summary>
        /// No value is generated for Key, so each inserted row needs a distinct Key set by the code
        /// that creates it.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(255)]
        public string? Member { get; set; }

        [StringLength(255)]
        public string? Type { get; set; }

        public float? PltThk { get; set; }

        [StringLength(255)]
        public string? PlateType { get; set; }

        public float? PlateLendia { get; set; }
        public float? PlateWidth { get; set; }
        public float? HorizontalEdges { get; set; }
        public float? VerticalEdges { get; set; }

        [StringLength(255)]
        public string? PlateShape { get; set; }

        public float? MemShortLen { get; set; }
        public float? AngleY { get; set; }
        public float? AngleZ { get; set; }
        /// <summary>
        /// The offsets are nullable floats, so readers must handle null rather than assume 0.
        /// </summary>
        public float? HorizontalOffset { get; set; }
        public float? VerticalOffset { get; set; }
        public float? WeldSize { get; set; }
        public short? WeldType { get; set; }

        [StringLength(255)]
        public string? WeldLoc { get; set; }

        [StringLength(255)]
        public string? WeldComment { get; set; }
    }
}
