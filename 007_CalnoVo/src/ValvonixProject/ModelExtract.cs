/*
 * Describes one model extract row. It points to a selection application and an update-info record
 * through nullable int columns and lists the reports made from it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProject
{
    /// <summary>
    /// Represents the ModelExtract table in the database.
    /// </summary>
    public class ModelExtract
    {
        public ModelExtract()
        {
            // Starting with an empty set lets callers add reports without a null check.
            Reports = new HashSet<Report>();
        }

        /// <summary>
        /// The database never generates this key, so callers assign it; two new rows left at the
        /// default 0 would share one key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? RunName { get; set; }

        public int? SelectionApplication { get; set; }

        [StringLength(50)]
        public string? Filename { get; set; }

        public int? State { get; set; }

        public int? UpdateInfo { get; set; }

        public DateTime? Date { get; set; }

        public virtual ModelSelectionApplication? ModelSelectionApplication { get; set; }

        public virtual ModelExtractUpdateInfo? ModelExtractUpdateInfo { get; set; }

        public virtual ICollection<Report>? Reports { get; set; }
    }
}
