/*
 * Holds one row of cleat-from-plate connection settings as plain properties with no logic. It
 * carries the same purlin, slot, stay and weld fields as the angle variant, but has plate sizes in
 * place of angle ones and no main-bolt group. Text is capped at 255 characters, and nullable
 * floats leave unset sizes as null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_NonContPurl_CleatFromPlate
    {
        /// <summary>
        /// Nullable and not marked [Key], so it plays no part in identifying the row.
        /// </summary>
        public Int16? Key { get; set; }

        [StringLength(255)]
        public String Purlin { get; set; }

        [StringLength(255)]
        public String Type { get; set; }

        public float? PltThk { get; set; }

        public float? EndDistPl { get; set; }

        [StringLength(255)]
        public String EdgeDistType { get; set; }

        public float? EdgeDist1Pl { get; set; }

        public float? EdgeDist2Pl { get; set; }

        public float? EndDistPurlin { get; set; }

        [StringLength(255)]
        public String TrimPurlin { get; set; }

        public float? TrimDimPurlin { get; set; }

        [StringLength(255)]
        public String PositionPlate { get; set; }

        [StringLength(255)]
        public String PlacingPlate { get; set; }

        public float? ChamferPlate { get; set; }

        public float? LapPlate { get; set; }

        [StringLength(255)]
        public String BoltDINPurlin { get; set; }

        [StringLength(255)]
        public String BoltMaterialPurlin { get; set; }

        /// <summary>
        /// Together with CreateStay at Order 1, this forms a two-boolean composite key, so only 2×2
        /// = 4 distinct key values exist and a fifth row would repeat one of them.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public bool InvertedPurlin { get; set; }

        [StringLength(255)]
        public String SlottedParts { get; set; }

        public float? SlotLen { get; set; }

        public float? SlotOffset { get; set; }

        [StringLength(255)]
        public String StayProfile { get; set; }

        [Key]
        [Column(Order = 1)]
        public bool CreateStay { get; set; }

        [StringLength(255)]
        public String PositionStay { get; set; }

        public float? HorDimStayNS { get; set; }

        public float? VerOffStay { get; set; }

        public float? HorOffStay { get; set; }

        public float? ThkStayPl { get; set; }

        public float? WidthStayPl { get; set; }

        public float? LengthStayPl { get; set; }

        public float? ChamferStayPl { get; set; }

        public float? EdgeDistXStayPl { get; set; }

        public float? EdgeDistYStayPl { get; set; }

        public float? WeldSizePlCleat { get; set; }

        public float? WeldSizeStayPl { get; set; }
    }
}
