/*
 * Holds one update-info record, with a run name, a date and an XML text column, and the set of
 * model extracts that refer to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProject
{
    /// <summary>
    /// Represents the ModelExtractUpdateInfo table in the database.
    /// </summary>
    [Table("ModelExtractUpdateInfo")]
    public class ModelExtractUpdateInfo
    {
        public ModelExtractUpdateInfo()
        {
            ModelExtracts = new HashSet<ModelExtract>();
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? RunName { get; set; }

        public DateTime? Date { get; set; }

        /// <summary>
        /// No StringLength is set, so the XML text has no declared maximum length.
        /// </summary>
        public string? Xml { get; set; }

        public virtual ICollection<ModelExtract>? ModelExtracts { get; set; }
    }
}
