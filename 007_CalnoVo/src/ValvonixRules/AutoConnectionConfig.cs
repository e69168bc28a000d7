/*
 * Describes one auto connection rule configuration under a caller-chosen integer key. Four
 * navigation properties link it to a category, an input set, an object condition set and a joint
 * object order.
 */
namespace CalnoVo.ValvonixRules
{
    [System.ComponentModel.DataAnnotations.Schema.Table("AutoConnectionConfig")]
    public class AutoConnectionConfig
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the database does not assign Key. A new instance left
        /// unset carries 0, so two such inserts collide on the primary key.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string RunName { get; set; }
        public int? Category { get; set; }
        public int? InputSet { get; set; }
        public int? InputSetConds { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string RuleInternalName { get; set; }
        public int? ObjectsOrderForJoints { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string OwnerText { get; set; }

        public virtual AutoConnectionCategory AutoConnectionCategory { get; set; }
        public virtual AutoConnectionInputSet AutoConnectionInputSet { get; set; }
        public virtual AutoConnectionInputObjectCondSet AutoConnectionInputObjectCondSet { get; set; }
        public virtual AutoConnectionObjectsOrderForJoint AutoConnectionObjectsOrderForJoint { get; set; }
    }
}
