/*
 * Maps one model type with a run name, an optional object-type number and an owner text, and holds
 * the qualifiers whose DetModelType navigation points back to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    [Table("DetModelType")]
    public class DetModelType
    {
        public DetModelType()
        {
            // Starts empty rather than null, so qualifiers can be added to a new instance
            // directly.
            DetObjQualifiers = new HashSet<DetObjQualifier>();
        }
    
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public int Key { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
        public Nullable<int> ObjectType { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    
        public virtual ICollection<DetObjQualifier> DetObjQualifiers { get; set; }
    }
}
