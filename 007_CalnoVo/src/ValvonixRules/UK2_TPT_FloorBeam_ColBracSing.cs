/*
 * Holds one row of floor-beam cap-plate and end set-out values, identified by a four-column
 * composite key rather than a single key column. Two of the key columns are bools, so each
 * FloorBeam and Type pair can have at most four rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_FloorBeam_ColBracSing
    {
        /// <summary>
        /// This property carries no [Key] attribute, so it is an ordinary nullable column that may
        /// repeat or be null.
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
        /// The composite primary key is FloorBeam, Type, Inverted then CapPlateReqd.
        /// </summary>
        [Key, Column(Order = 2)]
        public bool Inverted { get; set; }

        [StringLength(255)]
        public String FB_EndSetOut { get; set; }

        /// <summary>
        /// This is nullable, so a row can omit it. Null and 0 are different values to a reader.
        /// </summary>
        public float? Clearance { get; set; }

        public float? EndDistNonStd { get; set; }

        /// <summary>
        /// Last key column, with order 3.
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
