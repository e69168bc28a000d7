/*
 * Holds one rule row for middle base plates as a plain data class with no logic: a key, text
 * fields for section, comment, set-out and direction, and nullable numbers for plate, bolt and
 * weld values. It shares most fields with UK1_TPT_BasePlate_Edge, but it has a vertical offset and
 * keeps vertical groups 2 and 3 as a count and a distance each, without pitch.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_BasePlate_Mid
    {
        /// <summary>
        /// Key must be set by the caller before insert, because DatabaseGeneratedOption.None turns
        /// off generation by the store.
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
        public int? HolesOnly { get; set; }
        public float? BoltDiameter { get; set; }
        [StringLength(255)]
        public string bolttype { get; set; }
        [StringLength(255)]
        public string boltgrade { get; set; }
        public float? boltlength { get; set; }
        public float? holetolerance { get; set; }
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
        /// <summary>
        /// veroffset has no counterpart in the edge class, so code that copies values between the
        /// two must handle it separately.
        /// </summary>
        public float? veroffset { get; set; }
        /// <summary>
        /// verboltg2 and verboltg3 are nullable counts, each paired with one float distance; a null
        /// count leaves that group undefined even if its distance is set.
        /// </summary>
        public Int16? verboltg2 { get; set; }
        public float? verboltg2dist { get; set; }
        public Int16? verboltg3 { get; set; }
        public float? verboltg3dist { get; set; }
        public float? webweldsize { get; set; }
        public float? topflngweldsize { get; set; }
        public float? bottomflngweldsize { get; set; }
    }
}
