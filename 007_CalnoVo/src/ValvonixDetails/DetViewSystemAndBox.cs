/*
 * Maps a DetViewSystemAndBox row of box settings: a system source, an x/y mode with deltas, a z
 * mode with front and rear deltas, an enlargement flag with a minimum size, and the DetViewRequest
 * entities that refer to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    [Table("DetViewSystemAndBox")]
    public class DetViewSystemAndBox
    {
        public DetViewSystemAndBox()
        {
            DetViewRequests = new HashSet<DetViewRequest>();
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }
        public int? SystemSource { get; set; }
        public int? xyMode { get; set; }
        public double? xDelta { get; set; }
        public double? yDelta { get; set; }
        /// <summary>
        /// Non-nullable bools map to required columns and start as false on a new object, unlike
        /// the nullable numbers around them.
        /// </summary>
        public bool xyAddParts { get; set; }
        public int? zMode { get; set; }
        public double? zDeltaFront { get; set; }
        public double? zDeltaRear { get; set; }
        public bool EnlargeByEnv { get; set; }
        public double? MinSizeEnv { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        public virtual ICollection<DetViewRequest> DetViewRequests { get; set; }
    }
}
