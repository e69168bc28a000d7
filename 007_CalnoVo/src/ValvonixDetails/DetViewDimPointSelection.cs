/*
 * Maps a DetViewDimPointSelection row: a run name and owner text, a group of optional integer
 * settings covering objects, geometric restrictions, depth, visibility, point type and reference
 * axes, and a navigation to a DetObjQualifierSet entity.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    [Table("DetViewDimPointSelection")]
    public class DetViewDimPointSelection
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }
        /// <summary>
        /// Every setting is nullable, so an unset column reads back as null rather than zero.
        /// </summary>
        public int? Objects { get; set; }
        public int? GeometricRestrictions { get; set; }
        public int? DepthPosition { get; set; }
        public int? VisibilityStatus { get; set; }
        public int? PointType { get; set; }
        public int? ReferenceAxis { get; set; }
        public int? MPReferenceAxis { get; set; }
        public int? PointGeometricRestrictions { get; set; }
        public int? MpGeomRestriction { get; set; }
        public int? ParentRelativePositonRestriction { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        public virtual DetObjQualifierSet DetObjQualifierSet { get; set; }
    }
}
