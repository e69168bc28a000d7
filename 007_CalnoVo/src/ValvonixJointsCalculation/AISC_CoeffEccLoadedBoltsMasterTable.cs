/*
 * Maps a column count, column spacing and load angle to the name of a coefficients table, stored
 * as text of up to 255 characters rather than as a foreign key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation;

public class AISC_CoeffEccLoadedBoltsMasterTable
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    public int? Columns { get; set; }

    public double? ColumnSpacing { get; set; }

    public double? LoadAngle { get; set; }

    [StringLength(255)]
    public string CoefficientsTableName { get; set; }
}
