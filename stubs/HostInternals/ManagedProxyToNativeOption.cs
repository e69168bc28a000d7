// Declaration of host code: how a proxy-to-native converter treats a null proxy.
internal enum ManagedProxyToNativeOption
{
    /// <summary>A null proxy is an error.</summary>
    None = 0,
    /// <summary>A null proxy gives a null native pointer.</summary>
    UseDefaultIfNull = 1,
}
