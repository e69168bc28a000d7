/*
 * Holds one bolting rule row with an Int16 key, 128-character strings, and nullable Int16 and
 * double settings. It does nothing beyond get and set.
 */
using System;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Auto-generated from Database table RULE_DirectBolt
    /// </summary>
    public class RULE_DirectBolt
    {

        /// <summary>
        /// The key is spelled Key here. DatabaseGeneratedOption.None means code assigns it, within
        /// the Int16 range.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 Key { get; set; }

        /// <summary>
        /// Every string field is capped at 128 characters when validated, and null passes the
        /// check.
        /// </summary>
        [StringLength(128)]
        public string Comment { get; set; }

        [StringLength(128)]
        public string MainMember { get; set; }

        [StringLength(128)]
        public string SecondaryMember { get; set; }

        public double? BoltDiameter { get; set; }

        [StringLength(128)]
        public string BoltType { get; set; }

        [StringLength(128)]
        public string BoltGrade { get; set; }

        [StringLength(128)]
        public string BoltSet { get; set; }

        /// <summary>
        /// Each Int16? field accepts -32768 to 32767 or null. An int value needs an explicit cast,
        /// since int does not convert to short implicitly.
        /// </summary>
        public Int16? Invert { get; set; }

        public Int16? BoltLocation { get; set; }

        public Int16? Shortening { get; set; }

        public Int16? ShorteningLayout { get; set; }

        public double? ShorteningSize { get; set; }

        public double? GaugeLine1 { get; set; }

        public Int16? NumberOfRows1 { get; set; }

        public double? DistanceRows1 { get; set; }

        public double? GaugeLine2 { get; set; }

        public Int16? NumberOfRows2 { get; set; }

        public double? DistanceRows2 { get; set; }

        /// <summary>
        /// Group 1 and group 2 repeat the same distance and row-count columns independently.
        /// Nothing here checks that a count agrees with its distances.
        /// </summary>
        public double? DistanceGroup1 { get; set; }

        public Int16? NumberOfRowsGr1 { get; set; }

        public double? DistanceRowsGr1 { get; set; }

        public double? DistanceGroup2 { get; set; }

        public Int16? NumberOfRowsGr2 { get; set; }

        public double? DistanceRowsGr2 { get; set; }

        public Int16? OptionForPlate { get; set; }

        public double? PlateThickness { get; set; }

        public Int16? NoOfPlates { get; set; }
    }
}
