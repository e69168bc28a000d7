/*
 * Maps ConnectorDiameter rows keyed by a double value, each holding collections of related
 * ConnectorDistance and ConnectorRelation rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

namespace CalnoVo.ValvonixBase
{
    public partial class ConnectorDiameter
    {
        public ConnectorDiameter()
        {
            // Both collections start empty so a new diameter can take children before saving,
            // avoiding a null reference on the first Add.
            ConnectorDistances = new HashSet<ConnectorDistance>();
            ConnectorRelations = new HashSet<ConnectorRelation>();
        }

        [Key]
        public double Key { get; set; }
        [StringLength(64)]
        public string? RunName { get; set; }
        [StringLength(64)]
        public string? Description { get; set; }

        public virtual ICollection<ConnectorDistance> ConnectorDistances { get; set; }
        public virtual ICollection<ConnectorRelation> ConnectorRelations { get; set; }
    }

}
