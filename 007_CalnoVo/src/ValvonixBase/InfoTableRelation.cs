/*
 * Entity describing a link from a table column to a table in another database, naming both the
 * bound column and the displayed column there, plus a type property and a property value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    public partial class InfoTableRelation
    {
        /// <summary>
        /// The int key is store-generated by Entity Framework convention, so new rows leave it
        /// unset.
        /// </summary>
        [Key]
        public int Key { get; set; }
        /// <summary>
        /// All eight text fields are nullable and capped at 255 characters.
        /// </summary>
        [StringLength(255)]
        public string TableName { get; set; }
        [StringLength(255)]
        public string ColumnName { get; set; }
        [StringLength(255)]
        public string TypeProperty { get; set; }
        [StringLength(255)]
        public string ReferToDB { get; set; }
        [StringLength(255)]
        public string ReferToTable { get; set; }
        [StringLength(255)]
        public string ReferToBindedColumn { get; set; }
        [StringLength(255)]
        public string ReferToDisplayedColumn { get; set; }
        [StringLength(255)]
        public string PropertyValue { get; set; }
    }
}
