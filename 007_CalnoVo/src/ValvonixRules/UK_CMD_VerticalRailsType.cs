/*
 * Maps one row of a lookup with a 64-character string key, a run name and an owner text, followed
 * by one nullable text column for each language or region name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// UK_CMD_VerticalRailsType
    /// </summary>
    public class UK_CMD_VerticalRailsType
    {
        [Key]
        [StringLength(64)]
        public string? Key { get; set; }

        [StringLength(64)]
        public string? RunName { get; set; }

        /// <summary>
        /// OwnerText allows only 15 characters, far fewer than the 255 of each language column.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// Each language column is a nullable string capped at 255 characters, so a row can leave
        /// any of them empty.
        /// </summary>
        [StringLength(255)]
        public string? Deutsch { get; set; }

        [StringLength(255)]
        public string? English { get; set; }

        [StringLength(255)]
        public string? Nederlands { get; set; }

        [StringLength(255)]
        public string? Francais { get; set; }

        [StringLength(255)]
        public string? Cesky { get; set; }

        /// <summary>
        /// Russian, Polish and the later columns use English names, while the first columns use
        /// native names such as Deutsch.
        /// </summary>
        [StringLength(255)]
        public string? Russian { get; set; }

        [StringLength(255)]
        public string? Polish { get; set; }

        /// <summary>
        /// USFrench, USEnglish and EnglishInternational are columns of their own, apart from
        /// Francais and English.
        /// </summary>
        [StringLength(255)]
        public string? USFrench { get; set; }

        [StringLength(255)]
        public string? USEnglish { get; set; }

        [StringLength(255)]
        public string? EnglishInternational { get; set; }

        [StringLength(255)]
        public string? Spanish { get; set; }

        [StringLength(255)]
        public string? Italian { get; set; }

        [StringLength(255)]
        public string? Chinese { get; set; }

        [StringLength(255)]
        public string? Japanese { get; set; }

        [StringLength(255)]
        public string? Greek { get; set; }

        /// <summary>
        /// SouthAfrica and Indian are region names, yet they sit among the language columns with
        /// the same 255-character limit.
        /// </summary>
        [StringLength(255)]
        public string? SouthAfrica { get; set; }

        [StringLength(255)]
        public string? Portuguese { get; set; }

        [StringLength(255)]
        public string? Indian { get; set; }

        [StringLength(255)]
        public string? Romanian { get; set; }

    }
}
