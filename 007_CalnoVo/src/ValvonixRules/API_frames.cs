/*
 * Maps one row of a frames table whose primary key is a string of up to 16 characters; two stored
 * column names contain spaces, so the Column attributes link them to the underscore property
 * names.
 */
namespace CalnoVo.ValvonixRules
{
    public class API_frames
    {
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(16)]
        public string key { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("long name")]
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string long_name { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("runtime name")]
        [System.ComponentModel.DataAnnotations.StringLength(32)]
        public string runtime_name { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string target { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string OwnerText { get; set; }
    }
}
