/*
 * Maps one external object, named by application, object and model role, and owns the property
 * maps whose DetExternalObject navigation points back to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    [Table("DetExternalObject")]
    public class DetExternalObject
    {
        public DetExternalObject()
        {
            // A new instance starts with an empty set rather than null, so maps can be added
            // before anything is loaded from the database.
            DetExternalObjectPropertyMaps = new HashSet<DetExternalObjectPropertyMap>();
        }
    
        /// <summary>
        /// ID is the key by naming convention; the database does not generate it, so callers must
        /// set it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        [StringLength(255)]
        public string ApplicationName { get; set; }
        [StringLength(255)]
        public string ObjectName { get; set; }
        [StringLength(255)]
        public string ModelRoleKey { get; set; }
    
        public virtual ICollection<DetExternalObjectPropertyMap> DetExternalObjectPropertyMaps { get; set; }
    }
}
