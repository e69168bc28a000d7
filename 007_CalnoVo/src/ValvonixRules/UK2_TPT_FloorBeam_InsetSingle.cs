using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Rule row for a single inset floor beam cleat.
    /// </summary>
    public class UK2_TPT_FloorBeam_InsetSingle
    {
        /// <summary>
        /// Not the primary key. The [Key] attributes are on FloorBeam, Type and Inverted.
        /// </summary>
        public Int16? Key { get; set; }

        [Key, Column(Order = 0)]
        [StringLength(255)]
        public String FloorBeam { get; set; }

        [Key, Column(Order = 1)]
        [StringLength(255)]
        public String Type { get; set; }

        [StringLength(255)]
        public String CleatType { get; set; }

        [StringLength(255)]
        public String DIN { get; set; }

        [StringLength(255)]
        public String Material { get; set; }

        /// <summary>
        /// Inverted is part of the composite primary key together with FloorBeam and Type.
        /// </summary>
        [Key, Column(Order = 2)]
        public bool Inverted { get; set; }

        [StringLength(255)]
        public String FB_EndSetOut { get; set; }

        public float? Clearance { get; set; }

        public float? EndDistNonStd { get; set; }
    }
}
