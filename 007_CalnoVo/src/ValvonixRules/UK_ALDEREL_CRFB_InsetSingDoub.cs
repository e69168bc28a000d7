/*
 * Maps one row describing a section by height, range and thickness, with a gauge line and two
 * yes/no flags, under a caller-set int key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// UK_ALDEREL_CRFB_InsetSingDoub
    /// </summary>
    public class UK_ALDEREL_CRFB_InsetSingDoub
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
	    [Key]
        public int KEY { get; set; }

        [StringLength(128)]
        public string? Section { get; set; }

        [StringLength(50)]
        public string? Standard { get; set; }

        /// <summary>
        /// SectionHeight and GaugeLine are whole-number ints, while SectionThk is a float.
        /// </summary>
        public int? SectionHeight { get; set; }

        [StringLength(50)]
        public string? SectionRange { get; set; }

        public float? SectionThk { get; set; }

        /// <summary>
        /// MatchWithOtherHeight and IsPlateCleatApplicable are non-nullable bools, so each is false
        /// on a new instance unless it is set.
        /// </summary>
        public bool MatchWithOtherHeight { get; set; }

        public int? GaugeLine { get; set; }

        public bool IsPlateCleatApplicable { get; set; }

    }
}
