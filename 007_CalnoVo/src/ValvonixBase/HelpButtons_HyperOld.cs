/*
 * Entity keyed by a string of up to 150 characters that holds a button id, a help tag, a help file
 * name, an asHTML flag, a description and ten text columns, one per language.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    public partial class HelpButtons_HyperOld
    {
        [Key]
        [StringLength(150)]
        public string Key { get; set; }
        public int? ButtonId { get; set; }
        public int? HelpTag { get; set; }
        [StringLength(50)]
        public string HelpFile { get; set; }
        /// <summary>
        /// asHTML is a non-nullable bool, so a newly created row reads false until it is set,
        /// unlike the nullable ints next to it.
        /// </summary>
        public bool asHTML { get; set; }
        [StringLength(255)]
        public string Description { get; set; }
        /// <summary>
        /// Each language column holds up to 50 characters and may be null. Supporting another
        /// language means adding a property and a matching table column.
        /// </summary>
        [StringLength(50)]
        public string Deutsch { get; set; }
        [StringLength(50)]
        public string English { get; set; }
        [StringLength(50)]
        public string Nederlands { get; set; }
        [StringLength(50)]
        public string Francais { get; set; }
        [StringLength(50)]
        public string Cesky { get; set; }
        [StringLength(50)]
        public string Russian { get; set; }
        [StringLength(50)]
        public string Polish { get; set; }
        [StringLength(50)]
        public string USFrench { get; set; }
        [StringLength(50)]
        public string USEnglish { get; set; }
        [StringLength(50)]
        public string EnglishInternational { get; set; }
    }
}
