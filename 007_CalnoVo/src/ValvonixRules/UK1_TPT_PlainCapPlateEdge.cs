/*
 * Holds one row of edge cap-plate settings for a member: set-out, plate projection, size and
 * shape, angles and weld data. Strings use nullable reference types and numbers use float? or
 * short?, so every column except Key may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_PlainCapPlateEdge
    {
        /// <summary>
        /// Key is the single primary key. DatabaseGeneratedOption.None means the database does not
        /// create its value, so the caller must assign a distinct value before insert. Two new rows
        /// left at the default 0 would collide.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(255)]
        public string? Member { get; set; }

        [StringLength(255)]
        public string? Type { get; set; }

        [StringLength(255)]
        public string? Setoutfrom { get; set; }

        public float? PlateProje { get; set; }
        public float? PltThk { get; set; }
        public float? PlateLendia { get; set; }
        public float? PlateWidth { get; set; }

        [StringLength(255)]
        public string? PlateShape { get; set; }

        public float? MemShortLen { get; set; }
        public float? AngleY { get; set; }
        public float? AngleZ { get; set; }
        public float? WeldSize { get; set; }
        public short? WeldType { get; set; }

        [StringLength(255)]
        public string? WeldLoc { get; set; }

        [StringLength(255)]
        public string? WeldComment { get; set; }
    }
}
