/*
 * Maps one object selection strategy with a run name, two optional integer selections and an owner
 * text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    [Table("DetObjSelectionStrategy")]
    public class DetObjSelectionStrategy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
        /// <summary>
        /// Kept as text capped at 50 characters, while the two selection columns after it are
        /// nullable integers.
        /// </summary>
        [StringLength(50)]
        public string BaseObjectSelection { get; set; }
        public Nullable<int> LogicalObjectSelection { get; set; }
        public Nullable<int> AddObjectSelection { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
