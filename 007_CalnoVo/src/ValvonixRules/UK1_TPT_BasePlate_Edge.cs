/*
 * Holds one rule row for edge base plates as a plain data class with no logic: a key, text fields
 * for section, comment, set-out and direction, and nullable numbers for plate, bolt pattern and
 * weld values. It mirrors UK1_TPT_BasePlate_Mid closely, but adds UpperOverlength and pitch fields
 * for vertical groups 2 and 3, and has no vertical offset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_BasePlate_Edge
    {
        /// <summary>
        /// Key is supplied by the application, because DatabaseGeneratedOption.None turns off store
        /// generation; as the primary key, two rows with the same short value cannot both be
        /// stored.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        [StringLength(255)]
        public string Section { get; set; }
        [StringLength(255)]
        public string Comment { get; set; }
        [StringLength(255)]
        public string setout { get; set; }
        [StringLength(255)]
        public string BPDirection { get; set; }
        public float? Offset_along_member { get; set; }
        public float? Blechdicke { get; set; }
        public float? UpperOverlength { get; set; }
        /// <summary>
        /// HolesOnly is a nullable int, not a bool, so callers must decide how null and values
        /// other than 0 and 1 are treated.
        /// </summary>
        public int? HolesOnly { get; set; }
        public float? BoltDiameter { get; set; }
        [StringLength(255)]
        public string bolttype { get; set; }
        [StringLength(255)]
        public string boltgrade { get; set; }
        public float? boltlength { get; set; }
        public float? holetolerance { get; set; }
        /// <summary>
        /// Bolt counts are Int16?, so a count above 32767 cannot be stored, and null means that no
        /// count was set rather than zero bolts.
        /// </summary>
        public Int16? horboltsno { get; set; }
        public float? pitchhorbolts { get; set; }
        public float? horedge1 { get; set; }
        public float? horedge2 { get; set; }
        [StringLength(255)]
        public string horposition { get; set; }
        public float? horoffset { get; set; }
        public Int16? verboltsno { get; set; }
        public float? verboltspitch { get; set; }
        public float? veredge1 { get; set; }
        public float? veredge2 { get; set; }
        public Int16? verboltsg2no { get; set; }
        public float? verboltg2pitch { get; set; }
        public float? verboltg1g2dist { get; set; }
        public Int16? verboltg3no { get; set; }
        public float? verboltg3pitch { get; set; }
        public float? verboltg2g3dist { get; set; }
        public float? webweldsize { get; set; }
        public float? topflngweldsize { get; set; }
        public float? bottomflngweldsize { get; set; }
    }
}
