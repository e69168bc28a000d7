/*
 * Maps a rule row keyed by Section to optional numeric values, plus block, pad and nut names, each
 * paired with its own attribute column.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class RULE_WindBracing_RDAX1
    {
        /// <summary>
        /// An ordinary column; the [Key] attribute is on Section.
        /// </summary>
        [StringLength(50)]
        public String Key { get; set; }
        [Key]
        public String Section { get; set; }
        public double? Round { get; set; }
        /// <summary>
        /// w1 to w5 are nullable, so a row may leave any of them empty.
        /// </summary>
        public double? w1 { get; set; }
        public double? w2 { get; set; }
        public double? w3 { get; set; }
        public double? w4 { get; set; }
        public double? w5 { get; set; }
        [StringLength(50)]
        public String block { get; set; }
        [StringLength(50)]
        public String AttributBlock { get; set; }
        /// <summary>
        /// Lower-case here; with no Column attribute, its column name follows the property name.
        /// </summary>
        [StringLength(50)]
        public String pad { get; set; }
        [StringLength(50)]
        public String AttributPad { get; set; }
        [StringLength(50)]
        public String Nut { get; set; }
        [StringLength(50)]
        public String AttributNut { get; set; }
        public double? Thick_pad { get; set; }
    }
}
