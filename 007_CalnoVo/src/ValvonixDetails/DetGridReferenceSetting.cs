/*
 * Maps a grid reference setting with a caller-assigned key, a run name, a colour number, a line
 * type, a frame type, an owner text and a collection of linked DetObjAppearance rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    using System.Collections.Generic;

    public class DetGridReferenceSetting
    {
        public DetGridReferenceSetting()
        {
            // The empty HashSet keeps DetObjAppearances non-null on a new instance.
            this.DetObjAppearances = new HashSet<DetObjAppearance>();
        }

        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string RunName { get; set; }

        public int? Color { get; set; }

        [StringLength(50)]
        public string Linetype { get; set; }

        public int? FrameType { get; set; }

        /// <summary>
        /// OwnerText allows 50 characters here, while most sibling entities cap it at 15.
        /// </summary>
        [StringLength(50)]
        public string OwnerText { get; set; }

        public virtual ICollection<DetObjAppearance> DetObjAppearances { get; set; }
    }
}
