/*
 * Maps one row holding a table's name, database name, key column name and type, and run-name
 * column, each up to 255 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixAddIn
{
    public class PreferredSizesTable
    {
        /// <summary>
        /// With no [Key] attribute, Entity Framework still takes ID as the primary key by its name,
        /// and callers must assign it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        [StringLength(255)]
        public string TableName { get; set; }

        [StringLength(255)]
        public string DatabaseName { get; set; }

        [StringLength(255)]
        public string KeyColumnName { get; set; }

        [StringLength(255)]
        public string KeyColumnType { get; set; }

        [StringLength(255)]
        public string RunNameColumnName { get; set; }
    }
}
