/*
 * Maps a DetObjReprMapsNew row holding a run name, owner text and an optional Items number,
 * together with the DetViewRequest entities that refer to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    [Table("DetObjReprMapsNew")]
    public class DetObjReprMapsNew
    {
        public DetObjReprMapsNew()
        {
            // Because the set starts empty, DetViewRequests is never null on a new object, so
            // requests can be added before it is saved.
            DetViewRequests = new HashSet<DetViewRequest>();
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
        public int? Items { get; set; }

        public virtual ICollection<DetViewRequest> DetViewRequests { get; set; }
    }
}
