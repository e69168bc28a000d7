/*
 * Maps the ConnectorStandard table: a string Key of up to 64 characters with RunName and
 * OwnerText, plus its ConnectorRelation rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

namespace CalnoVo.ValvonixBase
{
    [Table("ConnectorStandard")]
    public partial class ConnectorStandard
    {
        public ConnectorStandard()
        {
            // Initialized so relations can be added to a new standard without a null reference.
            ConnectorRelations = new HashSet<ConnectorRelation>();
        }

        [Key]
        [StringLength(64)]
        public string? Key { get; set; }
        [StringLength(64)]
        public string? RunName { get; set; }
        [StringLength(15)]
        public string? OwnerText { get; set; }

        public virtual ICollection<ConnectorRelation> ConnectorRelations { get; set; }
    }
}
