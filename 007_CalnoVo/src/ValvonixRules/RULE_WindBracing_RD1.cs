/*
 * Maps a rule row keyed by Section to an optional Round value and turnbuckle size and length.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_WindBracing_RD1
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
        /// The Column attributes map these properties to column names containing spaces.
        /// </summary>
        [Column("Size of turnbuckle")]
        [StringLength(50)]
        public String Size_of_turnbuckle { get; set; }
        [Column("Length of turnbuckle")]
        public double? Length_of_turnbuckle { get; set; }
    }
}
