/*
 * Stores one geometric condition: a condition type, a relative position and a main member setting
 * as nullable integers, an optional angle pair, references to three lookup rows, and two
 * collections of condition items.
 */
using System.Collections.Generic;

namespace CalnoVo.ValvonixRules
{
    public class AutoConnectionGeomCondition
    {
        public AutoConnectionGeomCondition()
        {
            AutoConnectionInputObjectCondItems = new HashSet<AutoConnectionInputObjectCondItem>();
            AutoConnectionInputObjectCondItems1 = new HashSet<AutoConnectionInputObjectCondItem>();
        }

        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string RunName { get; set; }
        public int? CondType { get; set; }
        public int? RelativePosition { get; set; }
        public int? MainMemberConnection { get; set; }
        /// <summary>
        /// StartAngle and EndAngle are both nullable. Nothing here checks that either one is set or
        /// that StartAngle lies below EndAngle.
        /// </summary>
        public double? StartAngle { get; set; }
        public double? EndAngle { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string OwnerText { get; set; }

        public virtual AutoConnectionGeomConditionsBase AutoConnectionGeomConditionsBase { get; set; }
        public virtual AutoConnectionGeomConditionsBaseMainMemberConn AutoConnectionGeomConditionsBaseMainMemberConn { get; set; }
        public virtual AutoConnectionGeomConditionsBaseRelPos AutoConnectionGeomConditionsBaseRelPos { get; set; }
        /// <summary>
        /// These two collections share an element type and differ only by the suffix 1. This class
        /// does not say which relationship each one follows, so keep their names matched to the
        /// mapping before renaming or swapping them.
        /// </summary>
        public virtual ICollection<AutoConnectionInputObjectCondItem> AutoConnectionInputObjectCondItems { get; set; }
        public virtual ICollection<AutoConnectionInputObjectCondItem> AutoConnectionInputObjectCondItems1 { get; set; }
    }
}
