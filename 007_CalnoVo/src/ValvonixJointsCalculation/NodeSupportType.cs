/*
 * Entity in the NodeSupportType table with a run name, an owner text of up to 15 characters, and
 * six nullable integers for the X, Y and Z dir and rot values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation
{
    [Table("NodeSupportType")]
    public class NodeSupportType
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(255)]
        public string RunName { get; set; }

        /// <summary>
        /// The column names contain spaces, so each property is mapped explicitly. Renaming a
        /// property keeps its column, but changing an attribute string remaps it.
        /// </summary>
        [Column("X dir")]
        public int? X_dir { get; set; }

        [Column("Y dir")]
        public int? Y_dir { get; set; }

        [Column("Z dir")]
        public int? Z_dir { get; set; }

        [Column("X rot")]
        public int? X_rot { get; set; }

        [Column("Y rot")]
        public int? Y_rot { get; set; }

        [Column("Z rot")]
        public int? Z_rot { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
