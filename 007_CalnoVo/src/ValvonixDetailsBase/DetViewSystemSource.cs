/*
 * Maps one view system source with a run name of up to 32 characters, a description, two optional
 * bitmap IDs and an owner text. Its table name comes from convention.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    public class DetViewSystemSource
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(32)]
        public string RunName { get; set; }
        [StringLength(80)]
        public string Description { get; set; }
        /// <summary>
        /// A plain bool, so every row stores true or false and has no unset state.
        /// </summary>
        public bool UsedForNecessaryViews { get; set; }
        public Nullable<int> BitmapId { get; set; }
        public Nullable<int> LargeBitmapId { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
