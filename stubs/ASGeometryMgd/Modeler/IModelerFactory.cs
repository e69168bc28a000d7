// Stand-in for the steel engine modeler API (Autodesk.RenreDex.Modeler): the factory the engine asks for a new body modeler.
namespace Autodesk.RenreDex.Modeler
{
  public interface IModelerFactory
  {
    IModeler newModeler();
  }
}
