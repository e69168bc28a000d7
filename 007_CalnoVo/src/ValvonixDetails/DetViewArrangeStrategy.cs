/*
 * Maps a DetViewArrangeStrategy row with a run name, an optional view distance, a cut-chaining
 * flag and owner text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    [Table("DetViewArrangeStrategy")]
    public class DetViewArrangeStrategy
    {
        /// <summary>
        /// There is no DatabaseGenerated(None) here, so by convention the database generates this
        /// integer key.
        /// </summary>
        [Key]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }
        public double? ViewDistance { get; set; }
        public bool ArrangeCutsInChains { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
