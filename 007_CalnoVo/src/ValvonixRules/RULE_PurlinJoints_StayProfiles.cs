/*
 * Describes one stay profile row keyed by KEY, with a run name, a type name text, an optional back
 * mark and end distance, and one text column per language name. All text values are length-limited
 * for validation, and only the two dimensions carry Column names with spaces.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_PurlinJoints_StayProfiles
    {
        /// <summary>
        /// Unlike the standard-parameters row, this class uses KEY itself as the identifier, so
        /// each KEY value names one profile.
        /// </summary>
        [Key]
        [StringLength(50)]
        public string KEY { get; set; }
        [StringLength(50)]
        public string RunName { get; set; }

        [StringLength(50)]
        public string TypeNameText { get; set; }

        [Column("Back Mark")]
        public float? Back_Mark { get; set; }

        [Column("End Distance")]
        public float? End_Distance { get; set; }

        /// <summary>
        /// Each language column holds at most 64 characters; the set of language columns is fixed,
        /// so adding a language means adding a property here.
        /// </summary>
        [StringLength(64)]
        public string Deutsch { get; set; }

        [StringLength(64)]
        public string English { get; set; }

        [StringLength(64)]
        public string Nederlands { get; set; }

        [StringLength(64)]
        public string Francais { get; set; }

        [StringLength(64)]
        public string Cesky { get; set; }

        [StringLength(64)]
        public string Russian { get; set; }

        [StringLength(64)]
        public string Polish { get; set; }

        [StringLength(64)]
        public string USFrench { get; set; }

        [StringLength(64)]
        public string USEnglish { get; set; }

        [StringLength(64)]
        public string EnglishInternational { get; set; }

        [StringLength(64)]
        public string Spanish { get; set; }

        [StringLength(64)]
        public string Italian { get; set; }

        [StringLength(64)]
        public string Chinese { get; set; }

        [StringLength(64)]
        public string Japanese { get; set; }

        [StringLength(64)]
        public string Greek { get; set; }

        [StringLength(64)]
        public string SouthAfrica { get; set; }

        [StringLength(64)]
        public string Portuguese { get; set; }

        [StringLength(64)]
        public string Indian { get; set; }

        [StringLength(64)]
        public string Romanian { get; set; }
    }
}
