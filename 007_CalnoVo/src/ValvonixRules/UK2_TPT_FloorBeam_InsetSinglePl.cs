/*
 * Holds one row of trim, plate, edge-distance and weld values for a floor beam, identified by
 * FloorBeam, Type and Inverted together. Inverted is a bool, so each FloorBeam and Type pair has
 * room for at most two rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_FloorBeam_InsetSinglePl
    {
        /// <summary>
        /// Not the primary key. The key is FloorBeam, Type and Inverted below.
        /// </summary>
        public Int16? Key { get; set; }

        /// <summary>
        /// As part of the key, two rows with the same FloorBeam, Type and Inverted values cannot
        /// both be stored.
        /// </summary>
        [Key, Column(Order = 0)]
        [StringLength(255)]
        public String FloorBeam { get; set; }

        [Key, Column(Order = 1)]
        [StringLength(255)]
        public String Type { get; set; }

        [StringLength(255)]
        public String TrimBeam { get; set; }

        public float? TrimDimBeam { get; set; }

        [StringLength(255)]
        public String PositionPlate { get; set; }

        [StringLength(255)]
        public String PlacingPlate { get; set; }

        public float? ChamferPlate { get; set; }

        public float? LapPlate { get; set; }

        [StringLength(255)]
        public String DIN { get; set; }

        [StringLength(255)]
        public String Material { get; set; }

        /// <summary>
        /// Inverted is part of the composite primary key together with FloorBeam and Type.
        /// </summary>
        [Key, Column(Order = 2)]
        public bool Inverted { get; set; }

        public float? PltThk { get; set; }

        public float? EndDistPl { get; set; }

        /// <summary>
        /// This is kept as a string next to EdgeDist1Pl and EdgeDist2Pl. Its allowed values are not
        /// constrained here beyond the 255-character cap.
        /// </summary>
        [StringLength(255)]
        public String EdgeDistType { get; set; }

        public float? EdgeDist1Pl { get; set; }

        public float? EdgeDist2Pl { get; set; }

        public float? EndDistBeam { get; set; }

        public float? WeldSizePlCleat { get; set; }
    }
}
