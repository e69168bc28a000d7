/*
 * Entity describing one parameter by name and description, with a nullable unit type. It navigates
 * to its owning NSAModule and to a UnitsValueType row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation
{
    [Table("NSAModuleDescription")]
    public class NSAModuleDescription
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        /// <summary>
        /// This column shares its name with a string column on NSAModule, yet it is a nullable
        /// integer here.
        /// </summary>
        public int? NSAModuleInternalName { get; set; }

        [StringLength(255)]
        public string ParameterDescription { get; set; }

        [StringLength(255)]
        public string ParameterName { get; set; }

        public int? UnitType { get; set; }

        // Navigation properties
        public virtual NSAModule NSAModule { get; set; }
        public virtual UnitsValueType UnitsValueType { get; set; }
    }
}
