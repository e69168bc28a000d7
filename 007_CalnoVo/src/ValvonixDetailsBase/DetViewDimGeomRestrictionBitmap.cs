/*
 * Maps one bitmap entry for a view-dimension geometric restriction, with nullable integer columns
 * and navigations to a DetailReferenceAxi and a DetVwDimGeomRestriction, which lists these
 * entries.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    public class DetViewDimGeomRestrictionBitmap
    {
        /// <summary>
        /// Keyed by a double rather than an int, and with no DatabaseGenerated attribute, so key
        /// handling follows framework convention.
        /// </summary>
        [Key]
        public double Key { get; set; }
        public Nullable<int> DetailReferenceAxis { get; set; }
        public Nullable<int> DetVwDimPointGeomRestriction { get; set; }
        public Nullable<int> BitmapId { get; set; }
    
        public virtual DetailReferenceAxi DetailReferenceAxi { get; set; }
        public virtual DetVwDimGeomRestriction DetVwDimGeomRestriction { get; set; }
    }
}
