/*
 * Represents a model selection with a run name, a nullable int Xml value and three 50-character
 * names, and collects the selection applications built on it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProject
{
    public class ModelSelection
    {
        public ModelSelection()
        {
            ModelSelectionApplications = new HashSet<ModelSelectionApplication>();
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? RunName { get; set; }

        /// <summary>
        /// Unlike the string Xml on ModelSelectionApplication and ModelExtractUpdateInfo, this Xml
        /// holds a nullable int.
        /// </summary>
        public int? Xml { get; set; }

        [StringLength(50)]
        public string? Deutsch { get; set; }

        [StringLength(50)]
        public string? English { get; set; }

        [StringLength(50)]
        public string? Cesky { get; set; }

        public virtual ICollection<ModelSelectionApplication>? ModelSelectionApplications { get; set; }
    }
}
