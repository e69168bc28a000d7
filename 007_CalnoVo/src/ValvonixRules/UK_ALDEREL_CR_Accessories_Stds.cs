/*
 * Entity Framework row type with a caller-supplied integer key, several optional text columns of
 * up to 50 characters, and two nullable floats. Many columns have spaces in their table names, so
 * those properties use underscores and carry [Column] with the exact name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK_ALDEREL_CR_Accessories_Stds
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int KEY { get; set; }
        [StringLength(50)]
        public string? Standard { get; set; }
        [StringLength(50)]
        public string? AppType { get; set; }
        [StringLength(50)]
        public string? RestrainedSyste { get; set; }
        public int? StrutStdLevel { get; set; }
        [StringLength(50)]
        public string? StrutKey { get; set; }
        /// <summary>
        /// [Column] supplies the spaced table name, and [StringLength] still limits the mapped
        /// column to 50 characters.
        /// </summary>
        [Column("DB Strut Key")]
        [StringLength(50)]
        public string? DB_Strut_Key { get; set; }
        [Column("Strut Location")]
        public float? Strut_Location { get; set; }
        [Column("DB System")]
        [StringLength(50)]
        public string? DB_System { get; set; }
        [StringLength(50)]
        public string? StrutType { get; set; }
        [StringLength(50)]
        public string? DBStrutType { get; set; }
        /// <summary>
        /// One of only two numeric columns in this type. Both are nullable floats.
        /// </summary>
        [Column("DB Location")]
        public float? DB_Location { get; set; }
        [Column("Adj DB Strut Key")]
        [StringLength(50)]
        public string? Adj_DB_Strut_Key { get; set; }
        [Column("Adj DB Strut Type")]
        [StringLength(50)]
        public string? Adj_DB_Strut_Type { get; set; }
    }
}
