/*
 * Entity holding one text entry per language. Each row has a caller-assigned integer key, a run
 * name, comment and note fields, and one column for each language or regional variant. Every
 * language column is capped at 255 characters by StringLength, which Entity Framework uses for
 * validation and for the column size it creates. Supporting another language means adding a
 * property here and a matching column in the table.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation
{

    public class BoltConnectionString
    {
        /// <summary>
        /// Must be set before insert, because the database does not generate this key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(255)]
        public string RunName { get; set; }

        /// <summary>
        /// Comment has no StringLength, so unlike every other text column here it has no
        /// 255-character cap.
        /// </summary>
        public string Comment { get; set; }

        [StringLength(255)]
        public string Note { get; set; }

        [StringLength(255)]
        public string Deutsch { get; set; }

        [StringLength(255)]
        public string English { get; set; }

        [StringLength(255)]
        public string Nederlands { get; set; }

        [StringLength(255)]
        public string Francais { get; set; }

        [StringLength(255)]
        public string Cesky { get; set; }

        [StringLength(255)]
        public string Russian { get; set; }

        [StringLength(255)]
        public string Polish { get; set; }

        /// <summary>
        /// USFrench and USEnglish are columns of their own, separate from Francais and English, so
        /// this class never falls back to the base language's text when a regional column is empty.
        /// </summary>
        [StringLength(255)]
        public string USFrench { get; set; }

        [StringLength(255)]
        public string USEnglish { get; set; }

        [StringLength(255)]
        public string EnglishInternational { get; set; }

        [StringLength(255)]
        public string Spanish { get; set; }

        [StringLength(255)]
        public string Italian { get; set; }

        [StringLength(255)]
        public string Chinese { get; set; }

        [StringLength(255)]
        public string Japanese { get; set; }

        [StringLength(255)]
        public string Greek { get; set; }

        [StringLength(255)]
        public string SouthAfrica { get; set; }

        [StringLength(255)]
        public string Portuguese { get; set; }

        [StringLength(255)]
        public string Indian { get; set; }

        [StringLength(255)]
        public string Romanian { get; set; }

        [StringLength(255)]
        public string SpanishAmericas { get; set; }

        [StringLength(255)]
        public string Hungarian { get; set; }

        [StringLength(255)]
        public string TraditionalChinese { get; set; }

        [StringLength(255)]
        public string Bulgarian { get; set; }

        [StringLength(255)]
        public string Turkish { get; set; }

        [StringLength(255)]
        public string BrazilPortuguese { get; set; }
    }
}
