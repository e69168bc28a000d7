/*
 * Maps the XmlData table: a caller-assigned Key, an optional item count and five text columns,
 * Memo1 to Memo5.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProject
{
    [Table("XmlData")]
    public class XmlData
    {
            [Key]
            [DatabaseGenerated(DatabaseGeneratedOption.None)]
            public int    Key          { get; set; }   // Not a database-generated identity

            /// <summary>
            /// Nullable, so a row may have no count. Nothing here ties the count to how many memo
            /// fields are filled.
            /// </summary>
            public int?   NumberOfItems { get; set; }   // Nullable int
            /// <summary>
            /// Unlike the string columns of the other classes, the memo fields declare no
            /// StringLength limit.
            /// </summary>
            public string Memo1         { get; set; }
            public string Memo2         { get; set; }
            public string Memo3         { get; set; }
            public string Memo4         { get; set; }
            public string Memo5         { get; set; }
    }
}
