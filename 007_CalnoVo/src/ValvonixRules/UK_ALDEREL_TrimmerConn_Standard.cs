/*
 * Gives the standard settings for a trimmer connection, keyed by a 50-character string, as two
 * flags, a packer plate name and nullable whole-number values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK_ALDEREL_TrimmerConn_Standard
    {
        [Key]
        [StringLength(50)]
        public string? Key { get; set; }

        public bool CSKMain { get; set; }

        public bool CSKSecondary { get; set; }

        [StringLength(50)]
        public string? PackerPlate { get; set; }

        /// <summary>
        /// Because these values are int, they hold whole numbers only, and a value such as 2.5
        /// cannot be stored.
        /// </summary>
        public int? PPThick { get; set; }

        public int? HoleDiaSecondary { get; set; }

        public int? HoleDiaWebMain { get; set; }

        public int? SecMemEndDist { get; set; }

        public int? PPlateTopEndDist { get; set; }

        public int? PPlateBotEndDist { get; set; }
    }
}
