/*
 * Maps rows of the DetObjQualifierSetGroup table with a caller-assigned key, a run name, an
 * optional bitmap id and image text. It also holds the DetObjQualifierSet rows that navigate to it
 * as their group.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    [Table("DetObjQualifierSetGroup")]
    public class DetObjQualifierSetGroup
    {
        public DetObjQualifierSetGroup()
        {
            // The empty HashSet keeps the collection non-null, so sets can be added to a new group
            // directly.
            this.DetObjQualifierSets = new HashSet<DetObjQualifierSet>();
        }

        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        public int? BitmapId { get; set; }

        public string BitmapImage { get; set; }

        public virtual ICollection<DetObjQualifierSet> DetObjQualifierSets { get; set; }
    }
}
