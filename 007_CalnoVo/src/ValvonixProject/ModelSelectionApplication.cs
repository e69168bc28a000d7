/*
 * Links one model selection, held both as the nullable int Selection and as a navigation property,
 * to the model extracts that use it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProject
{
    public class ModelSelectionApplication
    {
        public ModelSelectionApplication()
        {
            ModelExtracts = new HashSet<ModelExtract>();
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? RunName { get; set; }

        /// <summary>
        /// Setting Selection does not change ModelSelection in memory, nor the reverse, because the
        /// two are separate members.
        /// </summary>
        public int? Selection { get; set; }

        public string? Xml { get; set; }

        public virtual ICollection<ModelExtract>? ModelExtracts { get; set; }

        public virtual ModelSelection? ModelSelection { get; set; }
    }
}
