/*
 * Maps one pair of a property name and a token that belongs to an external object, reachable from
 * that object through the DetExternalObject navigation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    [Table("DetExternalObjectPropertyMap")]
    public class DetExternalObjectPropertyMap
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        [StringLength(255)]
        public string PropertyName { get; set; }
        [StringLength(255)]
        public string Token { get; set; }
        /// <summary>
        /// Nullable, so a map row can be stored with no external object ID.
        /// </summary>
        public Nullable<int> ExternalObjectID { get; set; }
    
        public virtual DetExternalObject DetExternalObject { get; set; }
    }
}
