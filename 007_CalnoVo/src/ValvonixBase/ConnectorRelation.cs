/*
 * Maps ConnectorRelation rows that hold standard, material and diameter values next to navigations
 * to ConnectorStandard, ConnectorMaterial and ConnectorDiameter.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    public partial class ConnectorRelation
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public int Key { get; set; }
        [StringLength(64)]
        public string? ConnectorStandard { get; set; }
        [StringLength(64)]
        public string? ConnectorMaterial { get; set; }
        public double? ConnectorDiameter { get; set; }

        /// <summary>
        /// The 1 suffix is needed because the scalar properties already use the names
        /// ConnectorDiameter, ConnectorMaterial and ConnectorStandard.
        /// </summary>
        public virtual ConnectorDiameter? ConnectorDiameter1 { get; set; }
        public virtual ConnectorMaterial? ConnectorMaterial1 { get; set; }
        public virtual ConnectorStandard? ConnectorStandard1 { get; set; }
    }

}
