/*
 * Maps one AutoConnectionCategoriesItemsDesc row that ties a category to a model role and a
 * connection zone through nullable integer columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// One item of a category description: a model role in a connection zone.
    /// </summary>
    [Table("AutoConnectionCategoriesItemsDesc")]
    public class AutoConnectionCategoriesItemsDesc
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        /// <summary>
        /// Category has no navigation property here, unlike ModelRole and ConnectionZone, so the
        /// category row is not loaded through this class.
        /// </summary>
        public int? Category { get; set; }
        public int? ModelRole { get; set; }
        public int? ConnectionZone { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        [ForeignKey("ModelRole")]
        public virtual AutoConnectionModelRole AutoConnectionModelRole { get; set; }
        [ForeignKey("ConnectionZone")]
        public virtual AutoConnectionConnectionZone AutoConnectionConnectionZone { get; set; }
    }
}
