/*
 * Maps the BarGrating table. Each row is one combination of series, bearing bar thickness, bearing
 * bar width, bearing bar spacing, cross bar and cross bar spacing, and it records its ED value,
 * connector, material, coating, weight and product name. No relationship to the other tables is
 * declared here, although the key columns share their types and lengths.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixGratings {
[Table("BarGrating")]

public class BarGrating

{



    /// <summary>
    /// The six [Key] properties form one composite primary key, ordered by Column(Order) from 0 to
    /// 5. A key lookup must pass the values in that order: series, thickness, width, bearing
    /// spacing, cross bar, cross spacing.
    /// </summary>
    [Key]

    [Column(Order = 0)]

    [StringLength(64)]

    public string SeriesName {get; set; }



    [Key]

    [Column(Order = 1)]

    [StringLength(255)]

    public string BearingBarThicknessName {get; set; }



    [Key]

    [Column(Order = 2)]

    [StringLength(64)]

    public string BearingBarWidthName {get; set; }



    /// <summary>
    /// The spacing keys are not generated by the database, so code must set them before saving.
    /// </summary>
    [Key]

    [Column(Order = 3)]

    [DatabaseGeneratedAttribute(DatabaseGeneratedOption.None)]

    public int BearingBarSpacing {get; set; }



    [Key]

    [Column(Order = 4)]

    [StringLength(64)]

    public string CrossBarName {get; set; }



    [Key]

    [Column(Order = 5)]

    [DatabaseGeneratedAttribute(DatabaseGeneratedOption.None)]

    public int CrossBarSpacing {get; set; }



    /// <summary>
    /// The database column name contains a space, which a C# name cannot hold, so the attribute
    /// supplies the real name.
    /// </summary>
    [Column("ED Value")]

    public Nullable<double> ED_Value {get; set; }



    [StringLength(64)]

    public string ConnectorName {get; set; }



    public Nullable<int> ConnectorQuantity {get; set; }



    [StringLength(255)]

    public string Material {get; set; }



    [StringLength(255)]

    public string Coating {get; set; }



    public Nullable<double> Weight {get; set; }



    [StringLength(64)]

    public string ProductName {get; set; }



    [StringLength(15)]

    public string OwnerText {get; set; }





}

}
