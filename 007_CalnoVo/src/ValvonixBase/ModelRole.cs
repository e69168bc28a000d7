/*
 * Entity keyed by a string of up to 50 characters that holds a run name, an owner text and an
 * object group, plus collections of related ModelRolesRule and NumberingPrefix entities.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    [Table("ModelRole")]
    public partial class ModelRole
    {
        /// <summary>
        /// Both collections start as empty sets, so rules and prefixes can be added to a new role
        /// without first checking for null.
        /// </summary>
        public ModelRole()
        {
            ModelRolesRules = new HashSet<ModelRolesRule>();
            NumberingPrefixes = new HashSet<NumberingPrefix>();
        }

        [Key]
        [StringLength(50)]
        public string Key { get; set; }
        [StringLength(50)]
        public string RunName { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
        public int? ObjectGroup { get; set; }

        /// <summary>
        /// virtual lets Entity Framework override these navigations in proxy subclasses, for
        /// example for lazy loading when that is enabled.
        /// </summary>
        public virtual ICollection<ModelRolesRule> ModelRolesRules { get; set; }
        public virtual ICollection<NumberingPrefix> NumberingPrefixes { get; set; }
    }
}
