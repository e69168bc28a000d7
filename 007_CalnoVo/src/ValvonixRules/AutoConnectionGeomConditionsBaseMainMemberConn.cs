/*
 * Lookup row for the main member connection setting of geometric conditions.
 * AutoConnectionGeomCondition points to it through a single reference, and this class collects the
 * conditions that do so.
 */
using System.Collections.Generic;

namespace CalnoVo.ValvonixRules
{
    [System.ComponentModel.DataAnnotations.Schema.Table("AutoConnectionGeomConditionsBaseMainMemberConn")]
    public class AutoConnectionGeomConditionsBaseMainMemberConn
    {
        public AutoConnectionGeomConditionsBaseMainMemberConn()
        {
            AutoConnectionGeomConditions = new HashSet<AutoConnectionGeomCondition>();
        }

        /// <summary>
        /// The caller must set Key because the database does not generate it. Two rows both left at
        /// 0 clash on insert.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string RunName { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string OwnerText { get; set; }

        public virtual ICollection<AutoConnectionGeomCondition> AutoConnectionGeomConditions { get; set; }
    }
}
