using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// Number of starts not yet undone. The caller that brings it to zero tears the module down.
    /// </summary>
    internal static int akd;

    /// <summary>
    /// The per-process part, the process exit list, is initialized.
    /// </summary>
    internal static bool akc;

    /// <summary>
    /// State of the native part. This build holds none, so nothing sets them.
    /// </summary>
    internal static bool aki;

    internal static bool akf;

    internal static int __scrt_current_native_startup_state;

    /// <summary>
    /// No native entry point runs in this build, so the reason is none of its own.
    /// </summary>
    internal static uint __scrt_native_dllmain_reason = uint.MaxValue;

    internal static bool aka;

    /// <summary>
    /// Begin and end of the process exit list are stored encoded with EncodePointer. aky is its
    /// room, in entries.
    /// </summary>
    internal static unsafe delegate*<void>* akx;

    internal static unsafe delegate*<void>* alb;

    internal static ulong aky;

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aqe(std.dl* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool apd(TFlexMacroIDE.MacroManager* p0, Project* p1, ATL.ak* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [DllImport("MacroIDE.Native.dll", EntryPoint = "FileWriteStreamWriteInt")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void awf(tfio.IWriteStream* p0, int p1);

    [DllImport("MacroIDE.Native.dll", EntryPoint = "FileWriteStreamWriteByte")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void awg(tfio.IWriteStream* p0, byte p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bbi();

    /// <summary>
    /// The module's start: it runs when the module is first used.
    /// </summary>
    static Module1()
    {
        b.LanguageSupport support;
        Construct(&support);
        try
        {
            Initialize(&support);
            aka = true;
        }
        finally
        {
            Destroy(&support);
        }
    }

    [SecurityCritical]
    internal static unsafe void bat(b.LanguageSupport* support)
    {
        IsDefaultDomain = AppDomain.CurrentDomain.IsDefaultAppDomain();
        if (IsDefaultDomain)
        {
            InitializeDefaultAppDomain(support);
        }

        SetTarget((hj*)support, "The C++ module failed to load during appdomain initialization.\n");
        _initatexit_app_domain();
        Initialized = 1;
        RegisterUnloadHandlers(support);
    }

    [SecurityCritical]
    internal static void baf()
    {
        // The process exit list is set up once per process, however many times the default domain
        // starts.
        if (NeedsInitialization())
        {
            _initatexit_m();
            akc = true;
        }
    }

    [SecurityCritical]
    internal static unsafe void baw()
    {
        // This build runs only in the default domain, so the last domain to go is the default one.
        UninitializeDefaultDomain(null);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bab()
    {
        // The module has a per-process part: its process exit list.
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bac()
    {
        // The native part is not in this build, so there is none to start.
        return false;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void _atexit_m(delegate*<void> function)
    {
        bool locked = TryEnterLock();
        try
        {
            delegate*<void>* begin = (delegate*<void>*)DecodePointer(akx);
            long count = (delegate*<void>*)DecodePointer(alb) - begin;
            if ((ulong)count == aky)
            {
                // The room doubles, so the table moves only a few times however many functions
                // are added.
                aky *= 2;
                begin = (delegate*<void>*)Marshal.ReAllocHGlobal(new IntPtr(begin), new IntPtr((long)aky * sizeof(delegate*<void>))).ToPointer();
                akx = (delegate*<void>*)EncodePointer(begin);
            }

            begin[count] = (delegate*<void>)EncodePointer(function);
            alb = (delegate*<void>*)EncodePointer(begin + count + 1);
        }
        finally
        {
            if (locked)
            {
                TryExitLock();
            }
        }
    }

    [SecurityCritical]
    internal static void _exit_callback()
    {
        RunExitList(ref akx, ref alb);
    }

    [SecurityCritical]
    internal static void _app_exit_callback()
    {
        RunExitList(ref __onexitbegin_app_domain, ref __onexitend_app_domain);
    }

    [SecurityCritical]
    internal static unsafe void RunExitList(ref delegate*<void>* begin, ref delegate*<void>* end)
    {
        // A list that was never set up took no lock reference and has no table.
        if (begin == null)
        {
            return;
        }

        for (;;)
        {
            // Both ends are read again for each entry, as an exit function may add another. The
            // end moves down before the call, so an entry that throws is not run a second time.
            delegate*<void>* first = (delegate*<void>*)DecodePointer(begin);
            delegate*<void>* last = (delegate*<void>*)DecodePointer(end);
            if (last == first)
            {
                Marshal.FreeHGlobal(new IntPtr(first));
                break;
            }

            end = (delegate*<void>*)EncodePointer(--last);
            ((delegate*<void>)DecodePointer(*last))();
        }

        begin = null;
        end = null;
        UninitializeLock();
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void bbm(object value)
    {
        LockHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static object bbn()
    {
        ValueType handle = GetLockHandle();
        return handle != null ? ((GCHandle)handle).Target : null;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void bbo()
    {
        ((GCHandle)GetLockHandle()).Free();
        LockHandle = null;
    }

    internal static unsafe void TFLog_ForceWrite(TFLogSeverity severity, string text)
    {
        fixed (char* chars = text)
        {
            TFLog_ForceWriteW(severity, chars, (ulong)text.Length);
        }
    }
}
