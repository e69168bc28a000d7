// Stand-in for the steel engine modeler API (Autodesk.RenreDex.Modeler): result codes of modeler operations.
namespace Autodesk.RenreDex.Modeler
{
  public enum ErrorCode
  {
    kOk = 0,
    kFailure = 1
  }
}
