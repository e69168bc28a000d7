/*
 * Maps rows of the DetObjAppearance table, which describe how an object is drawn. A row holds
 * nullable integer settings for body, axis, symbols, cut faces, median, section, simplified and
 * helper lines, hatching, a bitmap id and a grid reference, plus an owner text. It navigates to
 * one DetGridReferenceSetting, and that entity carries a DetObjAppearances collection of this
 * type.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    [Table("DetObjAppearance")]
    public class DetObjAppearance
    {

        public DetObjAppearance()
        {
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        public int? BodyVisible { get; set; }

        public int? Axis { get; set; }

        public int? VisibleSymbols { get; set; }

        public int? HiddenSymbols { get; set; }

        public int? CutFacesFront { get; set; }

        public int? CutFacesRear { get; set; }

        public int? BodyHidden { get; set; }

        public int? MedianLine { get; set; }

        public int? CrossSection { get; set; }

        public int? SimplifiedLine { get; set; }

        public int? HatchVisible { get; set; }

        public int? HatchHidden { get; set; }

        public int? BitmapId { get; set; }

        public int? HelperLine { get; set; }

        public int? GridReference { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// The property is virtual so the framework can load the related grid setting lazily, and
        /// it may be null when no setting is linked or none has been loaded.
        /// </summary>
        public virtual DetGridReferenceSetting DetGridReferenceSetting { get; set; }
    }
}
