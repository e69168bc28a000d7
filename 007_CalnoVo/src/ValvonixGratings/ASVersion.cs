/*
 * Maps the ASVersion table as string attribute-value pairs; Attribute is the key, so each
 * attribute appears once.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixGratings {
[Table("ASVersion")]

public class ASVersion

{



    [Key]

    [StringLength(255)]

    public string Attribute {get; set; }



    [StringLength(255)]

    public string Value {get; set; }





}

}
