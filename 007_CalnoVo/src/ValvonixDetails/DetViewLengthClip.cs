/*
 * Maps a DetViewLengthClip row of clipping settings: X and Y clip values, minimum remaining and
 * interval lengths, an extension, clipping type and linetype, oblique-line handling and a gap,
 * plus the DetViewRequest entities that refer to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    [Table("DetViewLengthClip")]
    public class DetViewLengthClip
    {
        public DetViewLengthClip()
        {
            DetViewRequests = new HashSet<DetViewRequest>();
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        /// <summary>
        /// The column names contain spaces, so they are mapped to underscore property names,
        /// because C# identifiers cannot hold spaces.
        /// </summary>
        [Column("X Clip")]
        public int? X_Clip { get; set; }

        [Column("Y Clip")]
        public int? Y_Clip { get; set; }
        public double? MinRemainingLength { get; set; }
        public double? MinClipIntervalLength { get; set; }
        public double? Extension { get; set; }
        public int? ClippingType { get; set; }
        public int? ClippingLinetype { get; set; }
        public int? ClipObliqueLines { get; set; }
        public double? ClippingGap { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        public virtual ICollection<DetViewRequest> DetViewRequests { get; set; }
    }
}
