// Stand-in for the visual-programming host: the base of the 3D preview's view models. The project only
// imports this namespace; the class is here so that the namespace exists.
namespace Dynamo.Wpf.ViewModels.Watch3D
{
    public abstract class Watch3DViewModelBase
    {
    }
}
