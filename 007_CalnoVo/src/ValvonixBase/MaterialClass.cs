/*
 * Entity mapping a string key of up to 50 characters to an optional int class value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    [Table("MaterialClass")]
    public partial class MaterialClass
    {
        [Key]
        [StringLength(50)]
        public string Key { get; set; }
        /// <summary>
        /// C# forbids a member named like its enclosing type, so the property is called
        /// MaterialClass1 and Column maps it back to the MaterialClass column.
        /// </summary>
        [Column("MaterialClass")]
        public int? MaterialClass1 { get; set; }
    }
}
