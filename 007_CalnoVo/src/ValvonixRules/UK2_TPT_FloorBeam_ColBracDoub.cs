using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Rule row for a double column bracing cap plate on a floor beam.
    /// </summary>
    public class UK2_TPT_FloorBeam_ColBracDoub
    {
        /// <summary>
        /// Despite its name, this property is not the primary key. It is nullable and not marked
        /// [Key].
        /// </summary>
        public Int16? Key { get; set; }

        [Key, Column(Order = 0)]
        [StringLength(255)]
        public String FloorBeam { get; set; }

        [Key, Column(Order = 1)]
        [StringLength(255)]
        public String Type { get; set; }

        [StringLength(255)]
        public String DIN { get; set; }

        [StringLength(255)]
        public String Material { get; set; }

        /// <summary>
        /// The primary key is FloorBeam, Type, Inverted and CapPlateReqd, in that column order.
        /// </summary>
        [Key, Column(Order = 2)]
        public bool Inverted { get; set; }

        /// <summary>
        /// Last part of the composite key. Changing its Column order changes the key layout.
        /// </summary>
        [Key, Column(Order = 3)]
        public bool CapPlateReqd { get; set; }

        public float? CapPlateThk { get; set; }

        public float? CapPlateLen { get; set; }

        public float? CapPlateWid { get; set; }

        public float? CapPlateOff { get; set; }

        public float? Weld { get; set; }
    }
}
