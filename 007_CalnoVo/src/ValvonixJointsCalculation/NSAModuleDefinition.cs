/*
 * Entity in the NSAModuleDefinition table naming a module by run name and internal name, with a
 * nullable integer NSAModuleDll column and a ClassID string, under a caller-assigned key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation
{
    [Table("NSAModuleDefinition")]
    public class NSAModuleDefinition
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        /// <summary>
        /// Allows 64 characters, more than the 50 allowed for InternalName and ClassID.
        /// </summary>
        [StringLength(64)]
        public string ModuleRunName { get; set; }

        [StringLength(50)]
        public string InternalName { get; set; }

        public int? NSAModuleDll { get; set; }

        [StringLength(50)]
        public string ClassID { get; set; }
    }
}
