/*
 * Maps a NecessaryViewsConfiguration row that pairs a view type and a rule with a beam type and a
 * qualifier set, each of which has a NOT_ flag beside it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    [Table("NecessaryViewsConfiguration")]
    public class NecessaryViewsConfiguration
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        public int? ViewType { get; set; }
        /// <summary>
        /// This bool is required, and a new object starts with false.
        /// </summary>
        public bool NOT_BeamType { get; set; }
        public int? BeamType { get; set; }
        public bool NOT_DetObjQualifierSet { get; set; }
        public int? DetObjQualifierSet { get; set; }
        public int? Rule { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
