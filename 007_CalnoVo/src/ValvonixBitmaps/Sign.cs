/*
 * Maps the Sign table: a short ID with a description of at most 3 characters and two separate
 * collections of SawCutBitmap rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

namespace CalnoVo.ValvonixBitmaps
{
    [Table("Sign")]
    public partial class Sign
    {
        public Sign()
        {
            // Both start empty so either relationship can take rows on a new Sign before saving.
            SawCutBitmaps = new HashSet<SawCutBitmap>();
            SawCutBitmaps1 = new HashSet<SawCutBitmap>();
        }

        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short ID { get; set; }
        [StringLength(3)]
        public string? Description { get; set; }

        /// <summary>
        /// Two collections of the same type stand for two distinct relationships with SawCutBitmap.
        /// </summary>
        public virtual ICollection<SawCutBitmap> SawCutBitmaps { get; set; }
        public virtual ICollection<SawCutBitmap> SawCutBitmaps1 { get; set; }
    }

}
