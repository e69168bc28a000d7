/*
 * Maps one detail process sort with a run name, a text of up to 255 characters and an owner text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    [Table("DetailProcessSort")]
    public class DetailProcessSort
    {
        /// <summary>
        /// There is no DatabaseGenerated(None) here, so by convention the database generates this
        /// single int key.
        /// </summary>
        [Key]
        public int Key { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
        [StringLength(255)]
        public string Text { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
