/*
 * Entity for the DetailMasterTable table, identified by four caller-supplied integers taken
 * together and linked to a DetBaseCategory and a DetailStyle through virtual navigation
 * properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    [Table("DetailMasterTable")]
    public class DetailMasterTable
    {
        /// <summary>
        /// The four Key attributes form one composite primary key, and Column(Order) numbers them 0
        /// to 3. Key lookups such as Find take the values in that order (Key, BaseCategory,
        /// SubCategory, StyleKey), and only the full combination must be unique.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int BaseCategory { get; set; }

        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SubCategory { get; set; }

        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int StyleKey { get; set; }

        [StringLength(255)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        public bool AvailableInDSVault { get; set; }

        [StringLength(255)]
        public string ExamplePicture { get; set; }

        [StringLength(255)]
        public string HelpText { get; set; }

        public virtual DetBaseCategory DetBaseCategory { get; set; }
        public virtual DetailStyle DetailStyle { get; set; }
    }
}
