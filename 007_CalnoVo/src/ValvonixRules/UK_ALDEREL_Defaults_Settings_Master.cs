/*
 * Entity Framework row type with a primary key of up to 50 characters and one optional text column
 * whose table name contains spaces and a slash, mapped through [Column].
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK_ALDEREL_Defaults_Settings_Master
    {
        [Key]
        [StringLength(50)]
        public string Key { get; set; }
        [Column("Category/Rule Run Name")]
        [StringLength(50)]
        public string? Category_Rule_Run_Name { get; set; }
    }
}
