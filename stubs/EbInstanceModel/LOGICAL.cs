// Stand-in for the steel engine's early-binding instance model (EbInstanceModel): the EXPRESS LOGICAL value, coded 0 = FALSE, 1 = UNKNOWN, 2 = TRUE.
namespace EbInstanceModel
{
    public class LOGICAL : BaseType
    {
        public LOGICAL() { Value = 1; }
        public LOGICAL(int value) { Value = value; }

        public int Value { get; set; }
    }
}
