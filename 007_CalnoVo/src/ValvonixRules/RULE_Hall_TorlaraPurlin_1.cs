/*
 * Holds one purlin rule row as a flat set of columns: an Int16 key, a short Comment, a block of
 * nullable numeric settings and four length-capped strings. No logic runs here; any mapper or
 * validator that honours DataAnnotations reads the attributes. RULE_Hall_TorlaraPurlin_2 and _3
 * carry exactly these members, while the I1 to I3 classes put WeldThickness1 where this class has
 * PurlinShoeLength.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class RULE_Hall_TorlaraPurlin_1
    {
        /// <summary>
        /// The caller must assign Key before insert, because DatabaseGenerated None stops the
        /// database from filling it. Int16 limits the key to -32768 through 32767.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 Key { get; set; }

        [StringLength(50)]
        public String Comment { get; set; }
        /// <summary>
        /// Every numeric column is nullable, so a null means no value rather than zero, and readers
        /// must check HasValue before using one.
        /// </summary>
        public float? ProjectFirstRafter { get; set; }
        public float? ProjectLastRafter { get; set; }
        public int? Orientation { get; set; }
        public float? Construction { get; set; }
        public float? PurlinSplice { get; set; }
        public float? DistanceApex { get; set; }
        public int? NumberOfPurlin { get; set; }
        public Int16? UseDist { get; set; }
        public float? BoltDistance1 { get; set; }
        public float? EdgeDistance { get; set; }
        public float? InterDistance { get; set; }
        public float? UpperBoltDistance { get; set; }
        public float? BoltDistance2 { get; set; }
        public float? PurlinShoeLength { get; set; }
        public float? EdgeDistance1 { get; set; }
        public Int16? AddElement { get; set; }
        public float? Length { get; set; }
        public float? PlateWidth { get; set; }
        public float? PlateThickness { get; set; }
        public float? EdgeDistance2 { get; set; }
        public float? InterDistance1 { get; set; }
        public float? UpperBoltDistance1 { get; set; }
        public float? BoltDistance3 { get; set; }
        public float? PlateThickness1 { get; set; }
        public float? WeldThickness2 { get; set; }
        public float? UpperEdgeDistance { get; set; }
        public float? Overdistance1 { get; set; }
        public float? Overdistance2 { get; set; }
        public float? Overdistance3 { get; set; }
        public float? PlateLength1 { get; set; }
        public float? PlateThickness2 { get; set; }
        public float? WeldThickness3 { get; set; }
        public float? Diameter { get; set; }
        [StringLength(32)]
        public String DIN { get; set; }
        [StringLength(32)]
        public String Material { get; set; }
        [StringLength(32)]
        public String Set { get; set; }
        [StringLength(50)]
        public String OwnerText { get; set; }
    }



}
