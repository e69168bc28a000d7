/*
 * Entity for the DetailProcessDefinition table, holding a caller-supplied key, descriptive text, a
 * step count, up to seven nullable step numbers and a navigation to one DetailProcessStep.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    [Table("DetailProcessDefinition")]
    public class DetailProcessDefinition
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        public int? Category { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        public bool AvailableInDSVault { get; set; }

        [StringLength(255)]
        public string ExamplePicture { get; set; }

        [StringLength(255)]
        public string HelpText { get; set; }

        /// <summary>
        /// Column maps this property to a column whose name contains spaces, which a C# identifier
        /// can't hold; renaming the property keeps that column mapping intact.
        /// </summary>
        [Column("Number of Steps")]
        public int? Number_of_Steps { get; set; }

        public int? Step1 { get; set; }

        public int? Step2 { get; set; }

        public int? Step3 { get; set; }

        public int? Step4 { get; set; }

        public int? Step5 { get; set; }

        public int? Step6 { get; set; }

        public int? Step7 { get; set; }

        public virtual DetailProcessStep DetailProcessStep { get; set; }
    }
}
