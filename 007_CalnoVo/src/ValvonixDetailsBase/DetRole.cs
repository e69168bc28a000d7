/*
 * Maps one role with a run name of up to 255 characters and an owner text, and holds the object
 * qualifiers whose DetRole navigation points back to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    [Table("DetRole")]
    public class DetRole
    {
        public DetRole()
        {
            // Starts empty rather than null, so a new role can collect qualifiers at once.
            DetObjQualifiers = new HashSet<DetObjQualifier>();
        }

        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public int Key { get; set; }
        [StringLength(255)]
        public string RunName { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
        
        public virtual ICollection<DetObjQualifier> DetObjQualifiers { get; set; }
    }
}
