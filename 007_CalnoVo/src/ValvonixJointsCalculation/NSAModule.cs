/*
 * Entity in the NSAModule table that ties a joint internal name and a module internal name to a
 * nullable StressAnalysisCodeID, DefaultModule and SortOrder. Its descriptions collection holds
 * the NSAModuleDescription rows that point back through their NSAModule property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

namespace CalnoVo.ValvonixJointsCalculation
{
    [Table("NSAModule")]
    public class NSAModule
    {
        public NSAModule()
        {
            // An empty set is created on construction, so descriptions can be added to a new
            // module without a null check.
            NSAModuleDescriptions = new HashSet<NSAModuleDescription>();
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        public int? StressAnalysisCodeID { get; set; }

        [StringLength(50)]
        public string JointInternalName { get; set; }

        [StringLength(50)]
        public string NSAModuleInternalName { get; set; }

        public int? DefaultModule { get; set; }

        /// <summary>
        /// Nullable, so some rows may have no sort position at all.
        /// </summary>
        public int? SortOrder { get; set; }

        // Navigation properties
        public virtual ICollection<NSAModuleDescription> NSAModuleDescriptions { get; set; }
    }
}
