using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// UK_ALDEREL_CRFB_InsetDoubFBsNew
    /// </summary>
    public class UK_ALDEREL_CRFB_InsetDoubFBsNew
    {
        /// <summary>
        /// Int key assigned by the caller, replacing the 255-character string key of
        /// UK_ALDEREL_CRFB_InsetDoubFBs.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
	    [Key]
        public int KEY { get; set; }

        [StringLength(255)]
        public string? SecRan { get; set; }

        [StringLength(128)]
        public string? Section1 { get; set; }

        [StringLength(50)]
        public string? Standard1 { get; set; }

        public float? SecThk1 { get; set; }

        [StringLength(128)]
        public string? Section2 { get; set; }

        [StringLength(50)]
        public string? Standard2 { get; set; }

        public float? SecThk2 { get; set; }

        public float? AddThk2 { get; set; }

        /// <summary>
        /// SectionCombination is a column that UK_ALDEREL_CRFB_InsetDoubFBs does not have.
        /// </summary>
        [StringLength(255)]
        public string? SectionCombination { get; set; }

    }
}
