/*
 * Holds one row of cleat-from-angle connection settings as plain properties with no logic of its
 * own, so callers read and write the values directly. DataAnnotations attributes set its shape for
 * storage and validation: text fields are capped at 255 characters, and four booleans together
 * form the composite key. Sizes and distances are nullable floats, so an unset value stays null
 * rather than reading as zero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_NonContPurl_CleatFromAngle
    {
        /// <summary>
        /// Despite its name, this nullable Int16 has no [Key] attribute and is not part of the key,
        /// so it can be null and need not be unique.
        /// </summary>
        public Int16? Key { get; set; }

        [StringLength(255)]
        public String Purlin { get; set; }

        [StringLength(255)]
        public String Type { get; set; }

        [StringLength(255)]
        public String AngleSize { get; set; }

        [StringLength(255)]
        public String LongLegSide { get; set; }

        [StringLength(255)]
        public String EdgeDistType { get; set; }

        public float? EdgeDist1Ang { get; set; }

        public float? EdgeDist2Ang { get; set; }

        public float? EndDistPurlin { get; set; }

        [StringLength(255)]
        public String TrimPurlin { get; set; }

        public float? TrimDimPurlin { get; set; }

        [StringLength(255)]
        public String PositionAngle { get; set; }

        [StringLength(255)]
        public String PlacingAngle { get; set; }

        [StringLength(255)]
        public String DirectionAngle { get; set; }

        [StringLength(255)]
        public String BoltDINPurlin { get; set; }

        [StringLength(255)]
        public String BoltMaterialPurlin { get; set; }

        /// <summary>
        /// First of four key columns, ordered 0 to 3 by Column Order; as a non-nullable bool it
        /// always has a value, false by default.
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

        /// <summary>
        /// Second key column. Four booleans give the key 2×2×2×2 = 16 possible values, so two rows
        /// that match in all four clash.
        /// </summary>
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

        public float? WeldSizeAngCleat { get; set; }

        public float? WeldSizeStayPl { get; set; }

        [Key]
        [Column(Order = 2)]
        public bool ConnectionMain { get; set; }

        public float? BoltDiaMB { get; set; }

        [StringLength(255)]
        public String BoltDINMB { get; set; }

        [StringLength(255)]
        public String BoltMaterialMB { get; set; }

        public float? HoleTolMB { get; set; }

        /// <summary>
        /// Last key column, at Order 3; changing any Order value or removing a [Key] changes which
        /// rows count as duplicates.
        /// </summary>
        [Key]
        [Column(Order = 3)]
        public bool InvertedMB { get; set; }

        [StringLength(255)]
        public String SiteOrShopMB { get; set; }

        /// <summary>
        /// Unlike the float sizes around it, this is a nullable Int16, so it holds null or a whole
        /// number up to 32767.
        /// </summary>
        public Int16? NoAcrossMBSO { get; set; }

        public float? CenAcrossMBSO { get; set; }

        public float? BackMarkMBSO { get; set; }

        [StringLength(255)]
        public String SOAlongMBSO { get; set; }

        public Int16? NoAlongMBSONS { get; set; }

        public float? CenAlongMBSONS { get; set; }

        public float? EndDistMBSONS { get; set; }
    }
}
