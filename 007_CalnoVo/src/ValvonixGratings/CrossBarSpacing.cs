/*
 * Maps the CrossBarSpacing table. Rows are keyed by an integer StandardName that the application
 * must supply rather than the database, and each carries a RunName and an optional distance.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixGratings {
[Table("CrossBarSpacing")]

public class CrossBarSpacing

{



    [Key]

    [DatabaseGeneratedAttribute(DatabaseGeneratedOption.None)]

    public int StandardName {get; set; }



    [StringLength(64)]

    public string RunName {get; set; }



    public Nullable<double> Distance {get; set; }



    [StringLength(15)]

    public string OwnerText {get; set; }





}

}
