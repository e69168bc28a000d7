/*
 * Maps one object qualifier with a run name, nullable role and model-type numbers, an owner text,
 * and navigations to a DetModelType and a DetRole, each of which lists its qualifiers in turn.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    [Table("DetObjQualifier")]
    public class DetObjQualifier
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
        public Nullable<int> RoleInDetail { get; set; }
        public Nullable<int> ModelType { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    
        /// <summary>
        /// Virtual, so the framework can override these navigations to load the related row lazily
        /// when that is enabled.
        /// </summary>
        public virtual DetModelType DetModelType { get; set; }
        public virtual DetRole DetRole { get; set; }
    }
}
