/*
 * Entity Framework row type with a primary key of up to 50 characters and nullable short and float
 * values that may each be absent.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class UK_ALDEREL_CR_Acc_DBandFB_SR
    {
        /// <summary>
        /// Needed because a property named Key is not found by the Id naming convention, so without
        /// it the entity would have no primary key.
        /// </summary>
        [Key]
        [StringLength(50)]
        public string Key { get; set; }
        public short? FBOffsetfromRailCleat { get; set; }
        public short? FBRefHoles { get; set; }
        public float? FBOffsetfromRefHole { get; set; }
        public short? FBOrientationWithColumn { get; set; }
        public float? DBOffsetfromFB { get; set; }
        public short? DBOrientationWithColumn { get; set; }
    }
}
