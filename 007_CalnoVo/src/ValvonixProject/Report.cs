/*
 * Records one generated report and ties a model extract and a report template to it through
 * nullable int columns and navigation properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProject
{
    public class Report
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? RunName { get; set; }

        public int? ModelExtract { get; set; }

        public int? ReportTemplate { get; set; }

        [StringLength(50)]
        public string? Filename { get; set; }

        public int? ExtractStateUsed { get; set; }

        public DateTime? Date { get; set; }

        /// <summary>
        /// The suffix 1 is needed because C# forbids a second member named ModelExtract in the same
        /// class.
        /// </summary>
        public virtual ModelExtract? ModelExtract1 { get; set; }

        public virtual ReportTemplate? ReportTemplate1 { get; set; }
    }
}
