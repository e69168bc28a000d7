/*
 * Entity Framework row type with a caller-supplied integer key, an optional 50-character text
 * column, four nullable floats and a nullable integer.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK_ALDEREL_CR_Accessories_SpanStd
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int KEY { get; set; }
        [StringLength(50)]
        public string? SpanKey { get; set; }
        /// <summary>
        /// Nothing in this type enforces an ordering between the Lower and Higher values. Any such
        /// check must be made by the code that reads the rows.
        /// </summary>
        public float? LowerAngleInD { get; set; }
        public float? HigherAngleInD { get; set; }
        public float? LowerSpanLimit { get; set; }
        public float? HigherSpanLimit { get; set; }
        public int? NoOfTies { get; set; }
    }
}
