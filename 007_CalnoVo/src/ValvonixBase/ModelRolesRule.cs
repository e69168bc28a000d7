/*
 * Entity for a rule tied to a model role, with a non-nullable Not flag and an optional action
 * number.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    public partial class ModelRolesRule
    {
        [Key]
        public int Key { get; set; }
        /// <summary>
        /// This string is sized like ModelRole.Key at 50 characters, while ModelRole1 is the
        /// navigation to the role entity itself.
        /// </summary>
        [StringLength(50)]
        public string ModelRole { get; set; }
        public bool Not { get; set; }
        public int? Action { get; set; }

        public virtual ModelRole ModelRole1 { get; set; }
    }
}
