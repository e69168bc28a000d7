using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Table CP_ALUSystems_TR
    /// </summary>
    public class CP_ALUSystems_TR
    {
  
        /// <summary>
        /// Key is assigned by the caller, never by the database, and must be unique per row. Each
        /// of the four quantities X, Y, Angle and CS has the same group of Relation, Operator,
        /// Value and ExtendedFormula, plus a matching UsesExtendedFormula flag stored as a nullable
        /// int rather than bool. Keep a new quantity in that shape. Value maps to SQL float, which
        /// is double, not single precision. Formula strings are limited to 255 characters by
        /// StringLength. Order is nullable, so rows with no Order have no defined position when
        /// sorted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public int Key { get; set; }

        /// <summary>
        /// nvarchar(128)
        /// </summary>
        [StringLength(128)]
        public string TypeName { get; set; }

        /// <summary>
        /// int
        /// </summary>
        public int? CompoundVariantID { get; set; }

        /// <summary>
        /// int
        /// </summary>
        public int? Order { get; set; }

        /// <summary>
        /// int
        /// </summary>
        public int? XRelation { get; set; }

        /// <summary>
        /// int
        /// </summary>
        public int? XOperator { get; set; }

        /// <summary>
        /// float
        /// </summary>
        public double? XValue { get; set; }

        /// <summary>
        /// nvarchar(255)
        /// </summary>
        [StringLength(255)]
        public string XExtendedFormula { get; set; }

        /// <summary>
        /// int
        /// </summary>
        public int? YRelation { get; set; }

        /// <summary>
        /// int
        /// </summary>
        public int? YOperator { get; set; }

        /// <summary>
        /// float
        /// </summary>
        public double? YValue { get; set; }

        /// <summary>
        /// nvarchar(255)
        /// </summary>
        [StringLength(255)]
        public string YExtendedFormula { get; set; }

        /// <summary>
        /// int
        /// </summary>
        public int? AngleRelation { get; set; }

        /// <summary>
        /// int
        /// </summary>
        public int? AngleOperator { get; set; }

        /// <summary>
        /// float
        /// </summary>
        public double? AngleValue { get; set; }

        /// <summary>
        /// nvarchar(255)
        /// </summary>
        [StringLength(255)]
        public string AngleExtendedFormula { get; set; }

        /// <summary>
        /// int
        /// </summary>
        public int? CSRelation { get; set; }

        /// <summary>
        /// int
        /// </summary>
        public int? CSOperator { get; set; }

        /// <summary>
        /// float
        /// </summary>
        public double? CSValue { get; set; }

        /// <summary>
        /// nvarchar(255)
        /// </summary>
        [StringLength(255)]
        public string CSExtendedFormula { get; set; }

        /// <summary>
        /// int
        /// </summary>
        public int? XUsesExtendedFormula { get; set; }

        /// <summary>
        /// int
        /// </summary>
        public int? YUsesExtendedFormula { get; set; }

        /// <summary>
        /// int
        /// </summary>
        public int? AngleUsesExtendedFormula { get; set; }

        /// <summary>
        /// int
        /// </summary>
        public int? CSUsesExtendedFormula { get; set; }
    }
}
