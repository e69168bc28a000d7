// Declaration of host code: the conversion parameter a proxy-to-native converter receives: the
// argument's name and the option for a null proxy.
internal class ManagedProxyToNativeParameter
{
    internal ManagedProxyToNativeParameter(string argName, ManagedProxyToNativeOption option)
    {
        ArgName = argName;
        Option = option;
    }

    internal string ArgName { get; }

    internal ManagedProxyToNativeOption Option { get; }
}
