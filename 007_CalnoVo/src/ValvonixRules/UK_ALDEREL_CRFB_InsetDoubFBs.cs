/*
 * Maps one row of a lookup that pairs two sections, each with a standard and a thickness, under a
 * section-range text, keyed by a string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// UK_ALDEREL_CRFB_InsetDoubFBs
    /// </summary>
    public class UK_ALDEREL_CRFB_InsetDoubFBs
    {

        /// <summary>
        /// Unlike UK_ALDEREL_CRFB_InsetDoubFBsNew, this table keys on a string of up to 255 characters.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? KEY { get; set; }

        /// <summary>
        /// SecRan allows the same 255 characters as KEY.
        /// </summary>
        [StringLength(255)]
        public string? SecRan { get; set; }

        [StringLength(128)]
        public string? Section1 { get; set; }

        [StringLength(50)]
        public string? Standard1 { get; set; }

        /// <summary>
        /// Thicknesses are nullable floats, so either member's value can be absent.
        /// </summary>
        public float? SecThk1 { get; set; }

        [StringLength(128)]
        public string? Section2 { get; set; }

        [StringLength(50)]
        public string? Standard2 { get; set; }

        public float? SecThk2 { get; set; }

        /// <summary>
        /// AddThk2 is an added thickness for the second section only; the first section has no such
        /// column.
        /// </summary>
        public float? AddThk2 { get; set; }

    }
}
