/*
 * Maps one row of the UnitsValueType table, holding a caller-assigned integer key, a run name,
 * owner text, and one label column per language or regional variant, each at most 64 characters.
 * The virtual NSAModuleDescriptions collection links this row to the NSAModuleDescription records
 * that refer to it. The constructor fills that collection with an empty set, so code adding
 * descriptions to a new instance does not first need to create it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation
{
    [Table("UnitsValueType")]
    public class UnitsValueType
    {
        /// <summary>
        /// Starting with an empty HashSet keeps NSAModuleDescriptions non-null on a newly built
        /// object, so Add and enumeration work at once; the set also ignores a duplicate reference
        /// to the same description.
        /// </summary>
        public UnitsValueType()
        {
            NSAModuleDescriptions = new HashSet<NSAModuleDescription>();
        }

        /// <summary>
        /// Key is not generated by the database, so the caller must assign a unique value before
        /// the row is inserted.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// Each language column stores the text for this row in one language or regional variant; a
        /// null column means that language has no entry.
        /// </summary>
        [StringLength(64)]
        public string Deutsch { get; set; }

        [StringLength(64)]
        public string English { get; set; }

        [StringLength(64)]
        public string Nederlands { get; set; }

        [StringLength(64)]
        public string Francais { get; set; }

        [StringLength(64)]
        public string Cesky { get; set; }

        [StringLength(64)]
        public string Russian { get; set; }

        [StringLength(64)]
        public string Polish { get; set; }

        [StringLength(64)]
        public string USFrench { get; set; }

        [StringLength(64)]
        public string USEnglish { get; set; }

        [StringLength(64)]
        public string EnglishInternational { get; set; }

        [StringLength(64)]
        public string Spanish { get; set; }

        [StringLength(64)]
        public string Italian { get; set; }

        [StringLength(64)]
        public string Chinese { get; set; }

        [StringLength(64)]
        public string Japanese { get; set; }

        [StringLength(64)]
        public string Greek { get; set; }

        [StringLength(64)]
        public string SouthAfrica { get; set; }

        [StringLength(64)]
        public string Portuguese { get; set; }

        [StringLength(64)]
        public string Indian { get; set; }

        [StringLength(64)]
        public string Romanian { get; set; }

        [StringLength(64)]
        public string SpanishAmericas { get; set; }

        [StringLength(64)]
        public string Hungarian { get; set; }

        /// <summary>
        /// Being virtual, this navigation property can be overridden by a subclass, for example a
        /// lazy-loading proxy.
        /// </summary>
        public virtual ICollection<NSAModuleDescription> NSAModuleDescriptions { get; set; }
    }
}
