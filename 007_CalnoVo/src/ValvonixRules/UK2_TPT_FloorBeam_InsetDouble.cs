using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Rule row for a double inset floor beam cleat.
    /// </summary>
    public class UK2_TPT_FloorBeam_InsetDouble
    {
        /// <summary>
        /// Not the primary key. The [Key] attribute is on Inverted.
        /// </summary>
        public Int16? Key { get; set; }

        [StringLength(255)]
        public String FloorBeam { get; set; }

        [StringLength(255)]
        public String Type { get; set; }

        [StringLength(255)]
        public String CleatType { get; set; }

        [StringLength(255)]
        public String DIN { get; set; }

        [StringLength(255)]
        public String Material { get; set; }

        /// <summary>
        /// The bool Inverted is the whole primary key, so the table can hold at most two rows, one
        /// for true and one for false.
        /// </summary>
        [Key]
        public bool Inverted { get; set; }

        [StringLength(255)]
        public String FB_EndSetOut { get; set; }

        public float? Clearance { get; set; }

        public float? EndDistNonStd { get; set; }
    }
}
