// Stand-in for the desktop connector client API: outcome of a sync or translation request.
namespace Autodesk.DesktopConnector.API
{
    public class OperationResult
    {
        public Result Result { get; private set; }
        public bool IsSuccess { get { return Result == Result.Success; } }

        public OperationResult(Result result)
        {
            Result = result;
        }
    }
}
