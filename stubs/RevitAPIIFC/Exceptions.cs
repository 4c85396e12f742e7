// Stand-in for the host's managed proxy layer used by RevitAPIIFC: the proxy exception with the
// native function it was raised in, and the parameter that tells a managed-to-native converter what a
// null input means.
using System;

namespace Autodesk.Revit.Proxy.Exceptions
{
    internal class FunctionIdProxy
    {
        private readonly string m_file;
        private readonly int m_line;
        private readonly string m_function;

        internal FunctionIdProxy(string file, int line, string function)
        {
            m_file = file;
            m_line = line;
            m_function = function;
        }

        public override string ToString() => $"{m_function} ({m_file}:{m_line})";
    }

    internal class ArgumentNullExceptionProxy : ArgumentNullException
    {
        internal ArgumentNullExceptionProxy(FunctionIdProxy functionId, string argName)
            : this(functionId, argName, $"The argument \"{argName}\" is null.")
        {
        }

        internal ArgumentNullExceptionProxy(FunctionIdProxy functionId, string argName, string message)
            : base(argName, $"{message} Raised in {functionId}.")
        {
        }
    }
}

namespace Autodesk.Revit.Proxy
{
    internal enum ManagedProxyToNativeOption
    {
        ThrowIfNull,
        ReturnNullptr
    }

    internal class ManagedProxyToNativeParameter
    {
        internal ManagedProxyToNativeParameter(string argName, ManagedProxyToNativeOption option)
        {
            ArgName = argName;
            Option = option;
        }

        internal string ArgName { get; }
        internal ManagedProxyToNativeOption Option { get; }

        public override string ToString() => $"The argument \"{ArgName}\" may not be null ({Option}).";
    }
}
