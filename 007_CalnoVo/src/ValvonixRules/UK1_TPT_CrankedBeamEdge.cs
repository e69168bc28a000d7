/*
 * Holds one rule row for the edge connection of a cranked beam: a key set by the caller, text
 * fields for the two members, type, set-out and plate shape, and nullable floats for plate and
 * weld sizes. It has no logic, and a null number means that no value was set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_CrankedBeamEdge
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the caller supplies this short key; the store does
        /// not create one.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        [StringLength(255)]
        public string Member1 { get; set; }
        [StringLength(255)]
        public string Member2 { get; set; }
        [StringLength(255)]
        public string Type { get; set; }
        [StringLength(255)]
        public string Setoutfrom { get; set; }
        public float? PlateProje { get; set; }
        public float? Blechdicke { get; set; }
        public float? PlateLendia { get; set; }
        public float? PlateWidth { get; set; }
        [StringLength(255)]
        public string PlateShape { get; set; }
        public float? WeldSizeTF { get; set; }
        public float? WeldSizeWeb { get; set; }
        public float? WeldSizeBF { get; set; }
    }
}
