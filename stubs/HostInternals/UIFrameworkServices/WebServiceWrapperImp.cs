// Declaration of host code: the native web-services wrapper of the host's UI framework services,
// passed around by pointer (opaque), and the kinds of balloon it shows.
namespace UIFrameworkServices
{
    internal struct WebServiceWrapperImp
    {
        internal enum BalloonType
        {
            SignIn,
            SignOut,
            SessionExpired,
        }
    }
}
