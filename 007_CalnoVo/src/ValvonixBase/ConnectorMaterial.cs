/*
 * Maps the ConnectorMaterial table: a string Key with RunName, weight and OwnerText, plus the
 * ConnectorRelation rows related to it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

namespace CalnoVo.ValvonixBase
{
    [Table("ConnectorMaterial")]
    public partial class ConnectorMaterial
    {
        public ConnectorMaterial()
        {
            // Set here so relations can be added to a new material before it is saved.
            ConnectorRelations = new HashSet<ConnectorRelation>();
        }

        [Key]
        [StringLength(64)]
        public string? Key { get; set; }
        [StringLength(64)]
        public string? RunName { get; set; }
        public double? weight { get; set; }
        [StringLength(15)]
        public string? OwnerText { get; set; }

        public virtual ICollection<ConnectorRelation> ConnectorRelations { get; set; }
    }

}
