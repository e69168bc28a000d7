/*
 * Maps one row of the UpdateDataTypeInfo table, the principal side that gathers related
 * UpdateStructureInfo rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("UpdateDataTypeInfo")]
    public class UpdateDataTypeInfo
    {
        /// <summary>
        /// Starts with an empty HashSet, so the collection is never null on a newly built instance.
        /// </summary>
        public UpdateDataTypeInfo()
        {
            UpdateStructureInfoes = new HashSet<UpdateStructureInfo>();
        }

        /// <summary>
        /// DatabaseGenerated None means the application sets this key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        public virtual ICollection<UpdateStructureInfo> UpdateStructureInfoes { get; set; }
    }
}
