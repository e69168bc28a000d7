// Declaration of host code: the base interface of the proxy layer's interfaces that native host
// code calls back through. The interfaces here (021) add all their members themselves.
internal interface ProxyInterfaceBase
{
}
