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
        /// Not the primary key. It is nullable and unmarked.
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
        /// The sole key is the bool Inverted, which limits the table to two rows.
        /// </summary>
        [Key]
        public bool Inverted { get; set; }

        [StringLength(255)]
        public String FB_EndSetOut { get; set; }

        public float? Clearance { get; set; }

        public float? EndDistNonStd { get; set; }
    }
}
