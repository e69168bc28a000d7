// Stand-in for the steel engine's early-binding instance model (EbInstanceModel): base of EXPRESS simple, defined and enumeration values.
namespace EbInstanceModel
{
    public abstract class BaseType
    {
    }
}
