/*
 * Maps one view-dimension geometric restriction with a run name, a description, an optional bitmap
 * ID and an owner text, and holds the bitmap entries whose DetVwDimGeomRestriction navigation
 * points back to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    public class DetVwDimGeomRestriction
    {
        public DetVwDimGeomRestriction()
        {
            // Starts empty rather than null, so bitmap entries can be added to a new instance
            // directly.
            DetViewDimGeomRestrictionBitmaps = new HashSet<DetViewDimGeomRestrictionBitmap>();
        }
    
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
        [StringLength(64)]
        public string Description { get; set; }
        public Nullable<int> BitmapId { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    
        public virtual ICollection<DetViewDimGeomRestrictionBitmap> DetViewDimGeomRestrictionBitmaps { get; set; }
    }
}
