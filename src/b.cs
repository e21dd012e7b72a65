using System;
using System.Runtime.InteropServices;

namespace b
{
    /// <summary>
    /// The start's state: its first slot is the hj handle that holds the current failure message.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LanguageSupport { }

    internal enum Progress
    {
        NotStarted
    }

    internal class ModuleLoadException : Exception
    {
        internal ModuleLoadException(string message)
            : base(message)
        {
        }

        internal ModuleLoadException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// A failure while cleaning up after a failed start: the first failure is the inner exception,
    /// the one during cleanup is the nested exception.
    /// </summary>
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        internal ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
            : base(message, innerException)
        {
            NestedException = nestedException;
        }

        internal Exception NestedException { get; }
    }

    internal class ModuleUninitializer
    {
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        internal void AddHandler(EventHandler handler)
        {
            // One process, one domain: the module unloads when the process exits.
            AppDomain.CurrentDomain.ProcessExit += handler;
        }
    }

    /// <summary>
    /// Names this module, so that method tokens resolve in it.
    /// </summary>
    internal class ThisModule { }
}
