/*
 * Maps a named scale set with an owner text and a collection of DetailProcessScaleItem rows, each
 * carrying one request value. The class has no Table attribute, so its table name follows
 * conventions.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    using System.Collections.Generic;

    public class DetailProcessScale
    {
        public DetailProcessScale()
        {
            // The empty HashSet lets items be added to a new scale without a null check.
            this.DetailProcessScaleItems = new HashSet<DetailProcessScaleItem>();
        }

        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        public virtual ICollection<DetailProcessScaleItem> DetailProcessScaleItems { get; set; }
    }
}
