/*
 * Maps rows of the DetailProcessStep table with a caller-assigned key, a run name, an owner text
 * and nullable integer settings. These settings include category, selectors, alternative scales,
 * main-view dependency, model object parameters, style map and precondition. Each row links to one
 * DetailFilenameSelector and one DetailStyleMapNew and holds a collection of
 * DetailProcessDefinition rows. DetailStyleMapNew keeps a DetailProcessSteps collection of this
 * type.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    using System.Collections.Generic;

    [Table("DetailProcessStep")]
    public class DetailProcessStep
    {
        public DetailProcessStep()
        {
            // Only the definitions collection is initialised, to an empty HashSet; the two single
            // navigations stay null until they are set or loaded.
            this.DetailProcessDefinitions = new HashSet<DetailProcessDefinition>();
        }

        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        public int? Category { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        public int? CoordSystemSelector { get; set; }

        public int? FilenameSelector { get; set; }

        public int? AlternativeScales { get; set; }

        public int? DependOnMainView { get; set; }

        public int? ModelObjectSelectParameter { get; set; }

        public int? ModelObjectSortParameter { get; set; }

        public int? StyleMap { get; set; }

        public int? Precondition { get; set; }

        public int? Reserved { get; set; }

        public virtual DetailFilenameSelector DetailFilenameSelector { get; set; }

        public virtual ICollection<DetailProcessDefinition> DetailProcessDefinitions { get; set; }

        public virtual DetailStyleMapNew DetailStyleMapNew { get; set; }
    }
}
