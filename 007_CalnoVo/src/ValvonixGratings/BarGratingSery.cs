/*
 * Maps rows keyed by a unique 64-character StandardName, each with a RunName and a 15-character
 * OwnerText.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixGratings {
public class BarGratingSery

{



    [Key]

    [StringLength(64)]

    public string StandardName {get; set; }



    [StringLength(64)]

    public string RunName {get; set; }



    [StringLength(15)]

    public string OwnerText {get; set; }





}

}
