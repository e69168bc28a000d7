/*
 * Maps ten numbered pairs of a main view scale and a request value, together with a
 * caller-assigned key, a run name, an owner text and an item count. The class has no Table
 * attribute, so its table name follows conventions. The pairs are flat double columns, so suffix n
 * of MainViewScale belongs with suffix n of Request.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    public class DetailProcessMain2CutScale
    {
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// This column name is spelled with a lower-case "of", unlike "Number Of Items" in the
        /// arranger entities, so copying the attribute from there would change the spelling sent to
        /// the database.
        /// </summary>
        [Column("Number of items")]
        public int? Number_of_items { get; set; }

        /// <summary>
        /// This is the first pair: MainViewScale1 goes with Request1, and the tenth pair is the
        /// last one a row can hold.
        /// </summary>
        public double? MainViewScale1 { get; set; }

        public double? Request1 { get; set; }

        public double? MainViewScale2 { get; set; }

        public double? Request2 { get; set; }

        public double? MainViewScale3 { get; set; }

        public double? Request3 { get; set; }

        public double? MainViewScale4 { get; set; }

        public double? Request4 { get; set; }

        public double? MainViewScale5 { get; set; }

        public double? Request5 { get; set; }

        public double? MainViewScale6 { get; set; }

        public double? Request6 { get; set; }

        public double? MainViewScale7 { get; set; }

        public double? Request7 { get; set; }

        public double? MainViewScale8 { get; set; }

        public double? Request8 { get; set; }

        public double? MainViewScale9 { get; set; }

        public double? Request9 { get; set; }

        public double? MainViewScale10 { get; set; }

        public double? Request10 { get; set; }
    }
}
