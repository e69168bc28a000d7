/*
 * Maps a DetViewRequest row: a run name, optional integer settings and a scale, owner text and a
 * callout title template, with navigations to the repr map, dim strategy, length clip and
 * system-and-box entities and collections of detail styles and request categories.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    [Table("DetViewRequest")]
    public class DetViewRequest
    {
        public DetViewRequest()
        {
            // Both collections start empty, so styles or categories can be added to a new request
            // without a null check.
            DetailStyles = new HashSet<DetailStyle>();
            DetViewRequestCategories = new HashSet<DetViewRequestCategory>();
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        /// <summary>
        /// This run name allows 70 characters, more than the 64 allowed by the repr map, dim
        /// strategy, length clip and system-and-box entities.
        /// </summary>
        [StringLength(70)]
        public string RunName { get; set; }
        public int? SystemAndBox { get; set; }
        public int? ObjReprMap { get; set; }
        public int? DefaultObjAppearance { get; set; }
        public int? SelectMode { get; set; }
        public int? DimStrategy { get; set; }
        public int? DetOrdinateDimType { get; set; }
        public int? UseRunningDimensions { get; set; }
        public int? LengthclipXY { get; set; }
        /// <summary>
        /// Scale is a nullable double, so an unset scale reads back as null, not zero.
        /// </summary>
        public double? Scale { get; set; }
        public int? ArrangeDir { get; set; }
        public int? CompassLocation { get; set; }
        public int? CompassLocationInOverviews { get; set; }
        public int? DetailProcessScaleOverride { get; set; }
        public int? UsedForCutsAndCallouts { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        public virtual ICollection<DetailStyle> DetailStyles { get; set; }
        public virtual DetObjReprMapsNew DetObjReprMapsNew { get; set; }
        public virtual DetViewDimStrategyNew DetViewDimStrategyNew { get; set; }
        public virtual DetViewLengthClip DetViewLengthClip { get; set; }
        public virtual DetViewSystemAndBox DetViewSystemAndBox { get; set; }
        public virtual ICollection<DetViewRequestCategory> DetViewRequestCategories { get; set; }

        [StringLength(255)]
        public string CalloutTitleTemplate { get; set; }
    }
}
