using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// UK_ALDEREL_CRFB_ColumnBracketSing
    /// </summary>
    public class UK_ALDEREL_CRFB_ColumnBracketSing
    {
        /// <summary>
        /// Same shape as UK_ALDEREL_CRFB_ColumnBracketDoub. The int key is assigned by the caller.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
	    [Key]
        public int KEY { get; set; }

        [StringLength(128)]
        public string? Section { get; set; }

        [StringLength(50)]
        public string? Standard { get; set; }

        [StringLength(50)]
        public string? ColumnBracket { get; set; }

        /// <summary>
        /// Both values are nullable floats, so rows may leave them unset.
        /// </summary>
        public float? HoleCenToBottom { get; set; }

        public float? GripLenIncr { get; set; }

    }
}
