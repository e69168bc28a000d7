/*
 * Describes a report template. It has a run name of up to 100 characters, nullable int values for
 * its type, headers, footers, data and XML, a QuickDoc flag, and the reports made from it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProject
{
    public class ReportTemplate
    {
        public ReportTemplate()
        {
            Reports = new HashSet<Report>();
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(100)]
        public string? RunName { get; set; }

        public int? Type { get; set; }

        public int? ReportHeader { get; set; }

        public int? ReportFooter { get; set; }

        public int? PageHeader { get; set; }

        public int? PageFooter { get; set; }

        public int? Data { get; set; }

        public int? Xml { get; set; }

        /// <summary>
        /// As a non-nullable bool this cannot hold null; a new template starts as false, so it is
        /// not available in QuickDoc.
        /// </summary>
        public bool AvailableInQuickDoc { get; set; }

        [StringLength(255)]
        public string? ExamplePicture { get; set; }

        [StringLength(255)]
        public string? HelpText { get; set; }

        public virtual ICollection<Report>? Reports { get; set; }
    }
}
