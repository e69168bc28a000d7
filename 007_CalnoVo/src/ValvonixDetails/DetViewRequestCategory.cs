/*
 * Maps one DetViewRequestCategory row whose ViewRequest and Category columns are nullable foreign
 * keys, each loaded into its own navigation property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    /// <summary>
    /// Maps DetViewRequestCategory, which joins a view request to one of its categories.
    /// </summary>
    [Table("DetViewRequestCategory")]
    public class DetViewRequestCategory
    {
        /// <summary>
        /// The caller supplies the key; the database does not generate it.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        public int? ViewRequest { get; set; }
        public int? Category { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        [ForeignKey("ViewRequest")]
        public virtual DetViewRequest DetViewRequest { get; set; }
        [ForeignKey("Category")]
        public virtual DetBaseCategory DetBaseCategory { get; set; }
    }
}
