/*
 * Maps one row of per-section data holding a clearance, a beam end distance and a four-hole
 * offset, under an int key the caller sets.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// UK_ALDEREL_CRFB_InsetMainMem
    /// </summary>
    public class UK_ALDEREL_CRFB_InsetMainMem
    {
        /// <summary>
        /// With DatabaseGeneratedOption.None the database makes no KEY, so each new row must get a
        /// unique value before saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
	    [Key]
        public int KEY { get; set; }

        [StringLength(128)]
        public string? Section { get; set; }

        [StringLength(50)]
        public string? Standard { get; set; }

        /// <summary>
        /// ClearSetOut is a plain bool: it cannot be null and is false on a new instance.
        /// </summary>
        public bool ClearSetOut { get; set; }

        public double? Clearance { get; set; }

        public double? BeamEndDist { get; set; }

        public float? FourHolesOff { get; set; }

    }
}
