/*
 * Collects the interop surface and low-level pointer helpers of a module that mixes managed and
 * native code. Extern declarations reach native routines for paths, strings, projects, storage,
 * processes and windows; the managed helpers read or write the first 8 bytes of native structs as
 * pointers, flag words or GCHandle values, so they rely on that layout and on 8-byte pointers.
 * Startup goes through Construct, Initialize and Destroy on b.LanguageSupport, which keep a
 * GCHandle holding the current failure message; each stage shown overwrites that message before it
 * does its work, so a thrown ModuleLoadException names the last stage that set it. Unload goes
 * through DomainUnload and Cleanup, which share the akd counter and run the exit callbacks. A
 * reference-counted lock object and encoded exit lists are set up by InitializeLock and the
 * _initatexit methods.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal unsafe partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps this static field at one address for its whole life, so native
    /// code can hold a pointer to it; the same applies to every field below that carries the
    /// attribute. Uninitialized is a once-only latch: DomainUnload swaps it from 0 to 1 with
    /// Interlocked.Exchange and proceeds only when the old value was 0, so a second unload
    /// notification does nothing. ResetUninitialized puts it back to 0 and re-arms the latch.
    /// </summary>
    [FixedAddressValueType]
    internal static int Uninitialized;

    /// <summary>
    /// NativeProgress, PerAppDomainProgress, VtablesProgress and PerProcessProgress are written in
    /// this class only by their Reset methods, which assign 0.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress NativeProgress;

    [FixedAddressValueType]
    internal static b.Progress PerAppDomainProgress;

    /// <summary>
    /// DomainUnload checks this first and skips all unload work while it is 0, so exit callbacks
    /// run only once it has been set to a nonzero value; ResetInitialized clears it.
    /// </summary>
    [FixedAddressValueType]
    internal static int Initialized;

    /// <summary>
    /// Cleared to false by ResetIsDefaultDomain; no other method in this class reads or writes it.
    /// </summary>
    [FixedAddressValueType]
    internal static bool IsDefaultDomain;

    [FixedAddressValueType]
    internal static b.Progress VtablesProgress;

    [FixedAddressValueType]
    internal static b.Progress PerProcessProgress;

    /// <summary>
    /// End of the app-domain exit list. _initatexit_app_domain sets it equal to the begin pointer,
    /// so a freshly set up list holds no entries; it carries the same encoded value, not a usable
    /// address.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Raw handle value that GetLockHandle turns back into a GCHandle when it is non-null.
    /// SetLockObject sets it to null before passing the new object to bbm.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* LockHandle;

    /// <summary>
    /// Counts InitializeLock calls not yet matched by UninitializeLock. AddLockReference resets it
    /// to 0 whenever it creates a new lock object, then increments; ReleaseLockReference calls bbo
    /// when it reaches 0. Example: two InitializeLock calls and one UninitializeLock leave it at 1
    /// and the object in place.
    /// </summary>
    [FixedAddressValueType]
    internal static int LockRefCount;

    /// <summary>
    /// Capacity of the app-domain exit list in entries: 32, which is the 256-byte AllocHGlobal
    /// block divided by 8 bytes per function pointer.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// Start of the app-domain exit list, stored as the value EncodePointer returned for the
    /// 256-byte block; anything that walks or frees the list must run it through DecodePointer
    /// first.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Windows API that reverses EncodePointer within the same process. The ReliabilityContract
    /// states it will not corrupt state and succeeds, which lets it be called inside constrained
    /// execution regions such as the ones Initialize prepares.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    public static extern unsafe void* DecodePointer(void* _Ptr);

    /// <summary>
    /// Windows API that returns an encoded form of the pointer; the result is not a usable address
    /// until DecodePointer restores it. The _initatexit methods store exit-list pointers in this
    /// encoded form.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    public static extern unsafe void* EncodePointer(void* _Ptr);

    /// <summary>
    /// Many externs here share the names Construct, Destroy, Copy, Assign and Get and differ only
    /// in pointer parameter types, so the compile-time type of the argument picks the native
    /// routine; a cast, as in the managed Destroy wrappers further down, changes which routine
    /// runs. MethodImplOptions.Unmanaged marks the body as native code and PreserveSig keeps the
    /// signature exactly as declared.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe SharedPathName* Construct(SharedPathName* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(SharedPathName* p0);

    /// <summary>
    /// The U1 return marshaling reads a single byte, nonzero meaning true; every bool return or
    /// parameter marked U1 in this class follows the same one-byte rule, so a native routine
    /// returning a wider value would have only its low byte read.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsSharedPathNameEmpty(SharedPathName* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe SharedPathName* Assign(SharedPathName* p0, SharedPathName* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.af* GetPath(SharedPathName* p0, std.af* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong GetPathHash(std.af* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ByteArray* Construct(ByteArray* p0);

    /// <summary>
    /// The native export is named by EntryPoint, so the C# method name can differ from it; renaming
    /// this method is harmless, but the EntryPoint string must match the export exactly. The bool
    /// result is marshaled as one byte.
    /// </summary>
    [DllImport("MacroIDE.Native.dll", EntryPoint = "FileWriteStreamOpen")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Open(tfio.FileWriteStream* p0, char* p1, tfio.FileStreamProtectedType p2, void* p3);

    /// <summary>
    /// Close, Construct and Destroy for tfio.FileWriteStream bind to exports of the same native
    /// library as Open; each takes the stream only by pointer, so the caller owns the stream memory
    /// and keeps it alive across these calls.
    /// </summary>
    [DllImport("MacroIDE.Native.dll", EntryPoint = "FileWriteStreamClose")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Close(tfio.FileWriteStream* p0);

    [DllImport("MacroIDE.Native.dll", EntryPoint = "FileWriteStreamConstruct")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe tfio.FileWriteStream* Construct(tfio.FileWriteStream* p0);

    [DllImport("MacroIDE.Native.dll", EntryPoint = "FileWriteStreamDestroy")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(tfio.FileWriteStream* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(std.an* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MacroCompilerResults.Error* Allocate(std.aq* p0, ulong p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Reserve(std.aq* p0, ulong p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool AreEqual(std.aw* p0, std.aw* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ao* Construct(std.ao* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* Dereference(std.ao* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ao* Begin(std.al* p0, std.ao* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ao* End(std.al* p0, std.ao* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PushBack(std.al* p0, ATL.ak* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(std.al* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.al* Construct(std.al* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GetPathString(std.af* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsEmpty(std.af* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(std.ax* p0);

    /// <summary>
    /// Three Concat overloads differ only in the third parameter: char* here, ATL.ak* next, and int
    /// further down. Overload resolution on the argument type decides which native routine runs, so
    /// passing an int literal picks the int overload.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* Concat(ATL.ak* p0, ATL.ak* p1, char* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* Concat(ATL.ak* p0, ATL.ak* p1, ATL.ak* p2);

    /// <summary>
    /// Bound to the StringConstruct export; the char pointer and the int are passed through
    /// unchanged.
    /// </summary>
    [DllImport("MacroIDE.Native.dll", EntryPoint = "StringConstruct")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* Construct(ATL.ak* p0, char* p1, int p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.bf* Construct(std.bf* p0, std._Zero_then_variadic_args_t p1, std._Facet_base** p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.bi* GetFacet(std.bf* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong GetCategory(std.locale.facet** p0, std.locale* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(std.bm* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* Copy(ATL.ak* p0, ATL.ak* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ReportFailure();

    /// <summary>
    /// TFLog calls this first and skips building the message when it returns false, so the cost of
    /// e.ToString() and concatenation is paid only for enabled severities.
    /// </summary>
    [DllImport("MacroIDE.Native.dll", EntryPoint = "TFLog_IsSeverityEnabled")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool TFLog_IsSeverityEnabled(TFLogSeverity p0);

    [DllImport("MacroIDE.Native.dll", EntryPoint = "TFLog_ForceWriteW")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TFLog_ForceWriteW(TFLogSeverity p0, char* p1, ulong p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RemoveTempFile(TempFileContainer* p0, SharedPathName* p1);

    /// <summary>
    /// One of several SharedPathName Construct overloads: this one takes a char*, another an
    /// ATL.ak* with two bools, and another a std.af by value; the argument types alone select which
    /// runs.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe SharedPathName* Construct(SharedPathName* p0, char* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe SharedPathName* Copy(SharedPathName* p0, SharedPathName* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* GetProjectName(Project* p0, ATL.ak* p1);

    /// <summary>
    /// Win32 BOOL result: nonzero when the path is a root, zero otherwise. SetLastError = true lets
    /// Marshal.GetLastWin32Error read the error set by the call.
    /// </summary>
    [DllImport("SHLWAPI.dll", EntryPoint = "PathIsRootW", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PathIsRootW(char* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Reference* GetReference(References* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* GetReferencePath(Reference* p0, ATL.ak* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetReferenceCount(References* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe References* GetReferences(Project* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DeleteFile(char* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe SharedPathName* Construct(SharedPathName* p0, ATL.ak* p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    /// <summary>
    /// CreateTempFile has two overloads, this one taking two SharedPathName* arguments and the
    /// other taking two char* arguments; both take two one-byte bools after them.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe SharedPathName* CreateTempFile(TempFileContainer* p0, SharedPathName* p1, SharedPathName* p2, [MarshalAs(UnmanagedType.U1)] bool p3, [MarshalAs(UnmanagedType.U1)] bool p4);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GetFormData(Form* p0, ByteArray* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* GetFormName(Form* p0, ATL.ak* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* GetFormFileName(Form* p0, ATL.ak* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* GetModuleName(Module* p0, ATL.ak* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseBuffer(ATL.be* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GetBuffer(ATL.be* p0, int p1);

    /// <summary>
    /// Win32 API: p0 is the buffer length in characters and p1 the buffer. It returns the count of
    /// characters written without the terminator, or, when the buffer is too short, the size
    /// needed; 0 means failure, with the error readable through Marshal.GetLastWin32Error. Example:
    /// a 260-character buffer with a result of 300 means nothing usable was written and a larger
    /// buffer is needed.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "GetTempPathW", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetTempPathW(uint p0, char* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetFormCount(Forms* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TempFileContainer* GetTempFileContainer();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe SharedPathName* CreateTempFile(TempFileContainer* p0, SharedPathName* p1, char* p2, char* p3, [MarshalAs(UnmanagedType.U1)] bool p4, [MarshalAs(UnmanagedType.U1)] bool p5);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CWinApp* GetApplication();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsModified(Project* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Module* GetModule(Modules* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* GetModuleCode(Module* p0, ATL.ak* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Forms* GetForms(Project* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Form* GetForm(Forms* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* GetFormCode(Form* p0, ATL.ak* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Modules* GetModules(Project* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetModuleCount(Modules* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe LanguageType GetProjectLanguage(Project* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* Assign(ATL.ak* p0, ATL.ak* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.locale._Locimp* GetGlobalLocale();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(std._Lockit* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std._Lockit* Construct(std._Lockit* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.aj* Copy(std.aj* p0, std.aj* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(std.aj* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GetBuffer(ATL.be* p0);

    /// <summary>
    /// StringGetString and StringGetLength take the ATL.be* view while StringDestroy takes ATL.ak*.
    /// ToManagedString casts an ATL.ak* to ATL.be* without offset, so both views must start at the
    /// same address.
    /// </summary>
    [DllImport("MacroIDE.Native.dll", EntryPoint = "StringGetString")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GetString(ATL.be* p0);

    [DllImport("MacroIDE.Native.dll", EntryPoint = "StringGetLength")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetLength(ATL.be* p0);

    [DllImport("MacroIDE.Native.dll", EntryPoint = "StringDestroy")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(ATL.ak* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* Construct(ATL.ak* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetStatus();

    /// <summary>
    /// Deallocate and delete both take a byte count beside the pointer; the managed Delete helpers
    /// pass 8 or 16 to delete as that count.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Deallocate(void* p0, ulong p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(std.exception* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, ulong p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.exception* Copy(std.exception* p0, std.exception* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe StorageRef* Construct(StorageRef* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe StorageRef* Copy(StorageRef* p0, StorageRef* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(StorageRef* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe StreamRef* Construct(StreamRef* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(StreamRef* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe StreamRef* Copy(StreamRef* p0, StreamRef* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsValid(StreamRef* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IMacroCallback* GetMacroCallback(TFlexMacroIDE.MacroManager* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.strong_ordering Compare(ATL.ak* p0, ATL.ak* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetProjectName(Project* p0, ATL.ak* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsProjectLoaded(Project* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetProjectLoaded(Project* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Destroy(std.dc*) calls the matching Delete with 1, which is the value the managed Delete
    /// helpers treat as "also free the memory".
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe DefaultProject* Construct(DefaultProject* p0, TFlexMacroIDE.MacroManager* p1, StorageRef* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* Delete(DefaultProject* p0, uint p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe StorageRef* GetStorage(DefaultProject* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsModified(DefaultProject* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(CChooseMacroDlg* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.dd* Insert(std.cw* p0, std.dd* p1, std.cy* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cu* Erase(std.de* p0, std.cu* p1, std.cu p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.df* Emplace(std.cv* p0, std.df* p1, ulong* p2, Project** p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.df* Construct(std.df* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.dh* Emplace(std.da* p0, std.dh* p1, ATL.ak* p2, ulong* p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.di* Emplace(std.am* p0, std.di* p1, int* p2, ATL.ak* p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.df* Emplace(std.cv* p0, std.df* p1, ulong* p2, DefaultProject** p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(std.dk* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.da* Construct(std.da* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(std.dm* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cw* Construct(std.cw* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(std.ar* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.am* Construct(std.am* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* GetAt(std.al* p0, ulong p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong GetSize(std.al* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsEmpty(std.al* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* Front(std.al* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* Back(std.al* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Clear(std.al* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ao* Insert(std.al* p0, std.ao* p1, std.aw p2, std.av p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Remove(std.al* p0, ATL.ak* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.db* Construct(std.db* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.dg* Dereference(std.db* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsAtEnd(std.dq* p0, std._Default_sentinel p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cu* Construct(std.cu* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.dg* Dereference(std.cu* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool AreEqual(std.dr* p0, std.dr* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cu* Find(std.de* p0, std.cu* p1, ulong* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Clear(std.de* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsEmpty(std.de* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std._Default_sentinel* End(std.de* p0, std._Default_sentinel* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.db* Begin(std.de* p0, std.db* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cu* Begin(std.de* p0, std.cu* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cu* End(std.de* p0, std.cu* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(std.de* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cv* Construct(std.cv* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.af* Construct(std.af* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* Concat(ATL.ak* p0, ATL.ak* p1, int p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsEmpty(ATL.be* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ee* Release(std.ed* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ef* Construct(std.ef* p0, std.dv* p1, std.dw* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ei* Get(std.eh* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ej* Construct(std.ej* p0, std.bg* p1, std.az* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.dq* Construct(std.dq* p0, std.ds* p1, std.dt* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.eh* Construct(std.eh* p0, std._Zero_then_variadic_args_t p1, Project** p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ed* Construct(std.ed* p0, std._Zero_then_variadic_args_t p1, DefaultProject** p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Emplace(std.dj* p0, Project** p1, ATL.ak* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ew* Construct(std.ew* p0, std.em* p1, std.eb* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(std.bn* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(std.eu* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(std.ev* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(std.fa* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(std.fb* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(std.fe* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong* Get(std.eo* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Project** Get(std.ep* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* Get(std.eq* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong* Get(std.es* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe DefaultProject** Get(std.et* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.fd* Copy(std.fd* p0, std.fd* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AddProject(CMacrosTree* p0, Project* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ContainsProject(CMacrosTree* p0, Project* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetProjectPath(Project* p0, ATL.ak* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool SelectProject(CMacrosTree* p0, Project* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AddMacro(CMacrosTree* p0, Project* p1, ATL.ak* p2, ATL.ak* p3, ATL.ak* p4, [MarshalAs(UnmanagedType.U1)] bool p5);

    /// <summary>
    /// Commit, CreateStream, DestroyElement, OpenStream and OpenRootStorage return plain int status
    /// codes; with PreserveSig nothing turns a failure code into an exception, so callers must
    /// check the value themselves.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int Commit(StorageRef* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int Commit(StreamRef* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(CException* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void WriteProject(Project* p0, tfio.IWriteStream* p1, uint p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CreateStream(StreamRef* p0, ATL.ak* p1, StorageRef* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DestroyElement(StorageRef* p0, ATL.ak* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe StorageRef* Assign(StorageRef* p0, StorageRef* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReadProject(Project* p0, tfio.IReadStream* p1, uint p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Open(COleStreamCompressFile* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(COleStreamCompressFile* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe COleStreamCompressFile* Construct(COleStreamCompressFile* p0, [MarshalAs(UnmanagedType.U1)] bool p1, StreamRef* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IStream* GetStream(StreamRef* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe SharedPathName* GetPath(StorageRef* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GetPathString(SharedPathName* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* GetProjectProperty(Project* p0, ATL.ak* p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* GetSelectedMacro(CChooseMacroDlg* p0, ATL.ak* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long DoModal(CDialog* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* GetProjectFileName(Project* p0, ATL.ak* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetProjectIcon(CMacrosTree* p0, Project* p1, HICON__* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RemoveProject(CMacrosTree* p0, Project* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UpdateProject(CMacrosTree* p0, Project* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CMacrosTree* Construct(CMacrosTree* p0, CTreeCtrl* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CompileProject(CProcessManager* p0, Project* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetProjectReadOnly(Project* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsProjectRunning(CProcessManager* p0, Project* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RunMacro(CProcessManager* p0, Project* p1, char* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RenameProject(CMacrosTree* p0, Project* p1, ATL.ak* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RefreshProject(CMacrosTree* p0, Project* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe StreamRef* Assign(StreamRef* p0, StreamRef* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int OpenStream(StreamRef* p0, ATL.ak* p1, StorageRef* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int OpenRootStorage(StorageRef* p0, SharedPathName* p1, RootStorageOpenMode p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StopProject(CProcessManager* p0, Project* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SaveProject(Project* p0, ATL.ak* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void LoadProject(Project* p0, ATL.ak* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool SetValue(CInterProcessDataContainer* p0, char* p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Terminate(CProcessManager* p0, [MarshalAs(UnmanagedType.U1)] bool p1, ulong p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Start(CProcessManager* p0, std.af p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CProcessManager* Construct(CProcessManager* p0, TFlexMacroIDE.MacroManager* p1, int p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsRunning(CProcessManager* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool PrepareProject(CProcessManager* p0, Project* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int AfxMessageBox(char* p0, uint p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UnloadProject(CProcessManager* p0, Project* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ExpandProject(CMacrosTree* p0, Project* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ShowError(TFlexMacroIDE.MacroManager* p0, ulong p1, ErrorType p2, ATL.ak* p3, ATL.ak* p4);

    /// <summary>
    /// Win32 BOOL result: nonzero when the path names an existing directory. SetLastError = true
    /// keeps the error code available to Marshal.GetLastWin32Error.
    /// </summary>
    [DllImport("SHLWAPI.dll", EntryPoint = "PathIsDirectoryW", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PathIsDirectoryW(char* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool SetValue(CInterProcessDataContainer* p0, char* p1, char* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CInterProcessData* GetData(CInterProcessDataContainer* p0, char* p1, InterProcessDataType p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(CInterProcessDataContainer* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CInterProcessDataContainer* Copy(CInterProcessDataContainer* p0, CInterProcessDataContainer* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* __RTDynamicCast(void* p0, int p1, void* p2, void* p3, int p4);

    /// <summary>
    /// C runtime case-insensitive wide-string compare: 0 when equal, negative or positive for
    /// ordering. _wcsnicmp, declared further down, stops after at most p2 characters.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _wcsicmp(char* p0, char* p1);

    /// <summary>
    /// Returns a pointer into the same buffer it was given, at the start of the file-name part, so
    /// the result is valid only while that input buffer is.
    /// </summary>
    [DllImport("SHLWAPI.dll", EntryPoint = "PathFindFileNameW", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* PathFindFileNameW(char* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(CMacrosTree* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(CProcessManager* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void TFlexMacroRemoterTerminate();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool SendCommand(CProcessManager* p0, int p1, CInterProcessDataContainer* p2, CInterProcessDataContainer* p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void TFlexMacroRemoterInitialize();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int LoadString(ATL.ak* p0, uint p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* Construct(ATL.ak* p0, char* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GetProject(TFlexMacroIDE.MacroManager* p0, ulong p1, Project** p2, [MarshalAs(UnmanagedType.U1)] bool p3, [MarshalAs(UnmanagedType.U1)] bool p4);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Project* Construct(Project* p0, TFlexMacroIDE.MacroManager* p1, [MarshalAs(UnmanagedType.U1)] bool p2, LanguageType p3);

    /// <summary>
    /// Win32 BOOL result: nonzero when the handle identifies an existing window at the moment of
    /// the call.
    /// </summary>
    [DllImport("USER32.dll", EntryPoint = "IsWindow", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IsWindow(HWND__* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CWnd* FromHandle(HWND__* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.filesystem.file_type GetFileType(std.af p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern ulong GetFileSize(std.af p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _wcsnicmp(char* p0, char* p1, ulong p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxDetectRethrow(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.af* Construct(std.af* p0, char* p1, ulong p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe SharedPathName* Construct(SharedPathName* p0, std.af p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void InitializeRuntime();

    /// <summary>
    /// The @ prefix lets the C# keyword new serve as the method name.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(ulong p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.exception* Construct(std.exception* p0, sbyte* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe DefaultProject** Get(std.gd* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Project** Get(std.ge* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TFlex.Storage.DynamicBuffer* Copy(TFlex.Storage.DynamicBuffer* p0, TFlex.Storage.DynamicBuffer* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(TFlex.Storage.DynamicBuffer* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TFlex.Storage.DynamicBuffer* Assign(TFlex.Storage.DynamicBuffer* p0, TFlex.Storage.DynamicBuffer* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Reserve(TFlex.Storage.DynamicBuffer* p0, ulong p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.gu* Construct(std.gu* p0, std._Zero_then_variadic_args_t p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.gv* Get(std.gu* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint* Get(std.he* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.CAtlReleaseManagedClassFactories* Construct(ATL.CAtlReleaseManagedClassFactories* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(ATL.CAtlReleaseManagedClassFactories* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TFlex.ap* GetProjectFlags(Project* p0, TFlex.ap* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ClassInfo* Dereference(std.fp* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Insert(std.fp* p0, ClassInfo* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(std.fp* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.fp* Construct(std.fp* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(std.aq* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.aq* Construct(std.aq* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsAtEnd(std.ej* p0, std._Default_sentinel p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ej* Construct(std.ej* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.bm* Dereference(std.ej* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsEmpty(std.ar* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std._Default_sentinel* End(std.ar* p0, std._Default_sentinel* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ej* Begin(std.ar* p0, std.ej* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.am* Copy(std.am* p0, std.am* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.al* Copy(std.al* p0, std.al* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NamespaceInfo* Dereference(std.fm* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Destroy(std.fm* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Insert(std.fm* p0, NamespaceInfo* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool AreEqual(ATL.ak* p0, ATL.ak* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* Append(ATL.ak* p0, ATL.be* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.fp* Copy(std.fp* p0, std.fp* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.al* Assign(std.al* p0, std.al* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.fp* Assign(std.fp* p0, std.fp* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetFormProperty(Form* p0, ATL.ak* p1, ATL.ak* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Project* GetUnitProject(Unit* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* GetFormClassName(Form* p0, ATL.ak* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ak* Append(ATL.ak* p0, [MarshalAs(UnmanagedType.U2)] char p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TFlexMacroIDE.MacroManager* GetMacroManager(Project* p0);

    /// <summary>
    /// The four CWnd wrappers and AfxGetMainWnd and GetSafeHwnd below bind to exports of the native
    /// library and are used together by ShowApplicationMainFrame.
    /// </summary>
    [DllImport("MacroIDE.Native.dll", EntryPoint = "CWndSetActiveWindow")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CWnd* SetActiveWindow(CWnd* p0);

    [DllImport("MacroIDE.Native.dll", EntryPoint = "CWndBringWindowToTop")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void BringWindowToTop(CWnd* p0);

    [DllImport("MacroIDE.Native.dll", EntryPoint = "CWndShowWindow")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ShowWindow(CWnd* p0, int p1);

    [DllImport("MacroIDE.Native.dll", EntryPoint = "CWndIsIconic")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IsIconic(CWnd* p0);

    /// <summary>
    /// Win32 BOOL result: nonzero when the window was brought to the foreground, zero when it was
    /// not; ShowApplicationMainFrame does not check it.
    /// </summary>
    [DllImport("USER32.dll", EntryPoint = "SetForegroundWindow", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SetForegroundWindow(HWND__* p0);

    [DllImport("MacroIDE.Native.dll", EntryPoint = "AfxGetMainWnd")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CWnd* AfxGetMainWnd();

    [DllImport("MacroIDE.Native.dll", EntryPoint = "CWndGetSafeHwnd")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* GetSafeHwnd(CWnd* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    /// <summary>
    /// Blocks the calling thread for p0 milliseconds; a value of 0 gives up the rest of the current
    /// time slice.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "Sleep", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* malloc(ulong p0);

    /// <summary>
    /// FreeMemory calls this; memory passed in must come from the allocator matching this free.
    /// </summary>
    [DllImport("libc", EntryPoint = "free")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void free(void* p0);

    /// <summary>
    /// Casts the pointer to std.exception* without any offset change and runs the std.exception
    /// Destroy overload, so the std.exception part must sit at the start of the object.
    /// </summary>
    internal static unsafe void Destroy(std.logic_error* self)
    {
        Destroy((std.exception*)self);
    }

    /// <summary>
    /// Same base-part destruction as the std.logic_error overload, relying on std.exception sitting
    /// at the start of the object.
    /// </summary>
    internal static unsafe void Destroy(std.length_error* self)
    {
        Destroy((std.exception*)self);
    }

    /// <summary>
    /// Builds a managed string from the native string by asking for its length and then its
    /// character buffer through the two exports bound above; the string is copied, so the result
    /// stays valid after the native string is destroyed.
    /// </summary>
    internal static unsafe string ToManagedString(ATL.ak* str)
    {
        int length = GetLength((ATL.be*)str);

        string s;
        if (length != 0)
        {
            // Copies exactly length UTF-16 units starting at the buffer, so no terminator is
            // needed; example: a length of 5 copies 5 characters even if the buffer is longer.
            s = new string(GetString((ATL.be*)str), 0, length);
        }
        else
        {
            // A zero length returns string.Empty without calling GetString at all.
            s = string.Empty;
        }

        return s;
    }

    /// <summary>
    /// The Move and Forward overloads, including the numbered variants such as Forward2 and Move2,
    /// return the pointer they receive; nothing is copied or moved, so ownership of the pointee
    /// stays with whoever already held it.
    /// </summary>
    internal static unsafe std.bb* Move(std.bb* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ax* Move(std.ax* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ba* Forward(std.ba* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATL.ak* Forward(ATL.ak* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.az* Move(std.az* _Val)
    {
        return _Val;
    }

    internal static unsafe std.au* Move(std.au* _Val)
    {
        return _Val;
    }

    internal static unsafe std._Facet_base** Forward(std._Facet_base** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads the 8-byte pointer at _Val, writes the value held at _New_val into it, and returns the
    /// old value. The source slot is left as it was. Example: slot holds A, source holds B, so the
    /// slot becomes B, A is returned and the source still holds B. Plain reads and writes are used,
    /// with no Interlocked call.
    /// </summary>
    internal static unsafe std.bg* Exchange(std.bg** _Val, std.bg** _New_val)
    {
        long _Old_val = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.bg*)_Old_val;
    }

    internal static unsafe std.bh* Forward(std.bh* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._One_then_variadic_args_t* Forward(std._One_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe MacroCompilerResults.Error** Forward(MacroCompilerResults.Error** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bm* Move(std.bm* _Val)
    {
        return _Val;
    }

    internal static unsafe ATL.ak** Forward(ATL.ak** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATL.ak* Forward2(ATL.ak* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.az* Move2(std.az* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Always runs Destroy on the object; bit 0 of flags then decides whether its memory is
    /// released with delete, passing 8 as the size. Example: flags 1 destroys and frees, flags 0
    /// only destroys. The pointer is returned in both cases, but after a free it no longer points
    /// at live memory.
    /// </summary>
    internal static unsafe void* Delete(ATL.ak* self, uint flags)
    {
        Destroy(self);
        if ((flags & 1U) != 0) delete(self, 8);
        return self;
    }

    internal static unsafe MacroCompilerResults.Error* Forward(MacroCompilerResults.Error* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATL.ak* Forward3(ATL.ak* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATL.ak* Forward4(ATL.ak* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bg** Move(std.bg** _Val)
    {
        return _Val;
    }

    internal static unsafe std.bg** Forward(std.bg** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Destroys the object, then frees it with a size of 16 only when bit 0 of flags is set; the
    /// returned pointer equals the argument either way.
    /// </summary>
    internal static unsafe void* Delete(std.bm* self, uint flags)
    {
        Destroy(self);
        if ((flags & 1U) != 0) delete(self, 16);
        return self;
    }

    internal static unsafe std.bm* Forward(std.bm* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bg** Forward2(std.bg** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same swap-in as the typed Exchange above, with the source given as void**: the old 8-byte
    /// value is returned and the source is not changed.
    /// </summary>
    internal static unsafe std.bg* Exchange(std.bg** _Val, void** _New_val)
    {
        long _Old_val = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.bg*)_Old_val;
    }

    /// <summary>
    /// Writes the message, a colon and space, then the exception's full ToString text, all in one
    /// log entry. Nothing is formatted when the severity is disabled. When it is enabled, a null e
    /// makes e.ToString() throw NullReferenceException.
    /// </summary>
    internal static void TFLog(TFLogSeverity severity, System.Exception e, string message)
    {
        if (TFLog_IsSeverityEnabled(severity))
        {
            string text = e.ToString();
            string prefix = message + ": ";
            TFLog_ForceWrite(severity, prefix + text);
        }
    }

    internal static unsafe sbyte** Forward(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bd* Forward(std.bd* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bd* Forward2(std.bd* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bj* Move(std.bj* _Val)
    {
        return _Val;
    }

    internal static unsafe sbyte** Move(sbyte** _Val)
    {
        return _Val;
    }

    internal static unsafe sbyte** Forward2(sbyte** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Compares the two 64-bit values as unsigned and returns the pointer to the larger; on a tie
    /// it returns _Left. Example: 5 and 5 gives _Left, 3 and 9 gives _Right.
    /// </summary>
    internal static unsafe ulong* Max(ulong* _Left, ulong* _Right)
    {
        ulong* _Res;

        if ((ulong)*(long*)_Left >= (ulong)*(long*)_Right)
        {
            _Res = _Left;
        }
        else
        {
            _Res = _Right;
        }

        return _Res;
    }

    /// <summary>
    /// Returns _Left unless _Right is strictly smaller, so on a tie _Left wins, the same way Max
    /// breaks ties. Example: 7 and 7 gives _Left, 7 and 2 gives _Right.
    /// </summary>
    internal static unsafe ulong* Min(ulong* _Left, ulong* _Right)
    {
        ulong* _Res;

        if ((ulong)*(long*)_Right >= (ulong)*(long*)_Left)
        {
            _Res = _Left;
        }
        else
        {
            _Res = _Right;
        }

        return _Res;
    }

    /// <summary>
    /// long.MaxValue is 9223372036854775807.
    /// </summary>
    internal static long MaxInt64()
    {
        return long.MaxValue;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool FalseValue()
    {
        return false;
    }

    /// <summary>
    /// Casts to std.ar* with no offset and runs that overload; the other small managed Destroy
    /// overloads below (std.cv, std.cw, std.cx, std.da, std.ex, std.ey, std.ez, std.fc) follow the
    /// same pattern and share the rule that the target part starts at offset 0.
    /// </summary>
    internal static unsafe void Destroy(std.am* self)
    {
        Destroy((std.ar*)self);
    }

    /// <summary>
    /// Empty body: calling it releases nothing and leaves the object unchanged.
    /// </summary>
    internal static unsafe void Destroy(IMacroManager* self)
    {
    }

    internal static unsafe void Destroy(std.cv* self)
    {
        Destroy((std.de*)self);
    }

    internal static unsafe void Destroy(std.cw* self)
    {
        Destroy((std.dm*)self);
    }

    /// <summary>
    /// Passes the object on to aqe viewed as std.dl*, with no offset change.
    /// </summary>
    internal static unsafe void Destroy(std.cx* self)
    {
        aqe((std.dl*)self);
    }

    internal static unsafe void Destroy(std.da* self)
    {
        Destroy((std.dk*)self);
    }

    /// <summary>
    /// Forwards to the four-argument apd with true as the last argument.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool apd(TFlexMacroIDE.MacroManager* manager, Project* pProject, ATL.ak* name)
    {
        return apd(manager, pProject, name, true);
    }

    internal static unsafe StorageRef* Forward(StorageRef* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// True only when every bit of flag is set in the 32-bit word at self. Example: word 6 (binary
    /// 110) and flag 2 give true, flag 3 gives false because bit 0 is clear. A flag of 0 gives true
    /// for any word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlag(TFlex.ap* self, Project.Flag flag)
    {
        return (*(int*)self & (int)flag) == (int)flag;
    }

    /// <summary>
    /// -(set ? 1 : 0) is -1 (all bits) or 0, so ANDing it with flag yields flag or 0; ~flag &amp;
    /// word clears the flag bits; the OR combines them. Example: word 6, flag 3: set=true gives 3 |
    /// 4 = 7, set=false gives 0 | 4 = 4. Bits outside flag are never changed. Returns self so calls
    /// can be chained.
    /// </summary>
    internal static unsafe TFlex.ap* SetFlag(TFlex.ap* self, Project.Flag flag, [MarshalAs(UnmanagedType.U1)] bool set)
    {
        *(int*)self = -(set ? 1 : 0) & (int)flag | ~(int)flag & *(int*)self;
        return self;
    }

    /// <summary>
    /// Does nothing when the first 8 bytes are 0. Otherwise it reads that value as a
    /// DefaultProject* before calling Release on the same storage, so Delete below gets the pointer
    /// held on entry whatever Release leaves in the slot; Delete with 1 then destroys and frees it.
    /// </summary>
    internal static unsafe void Destroy(std.dc* self)
    {
        if (*(long*)self != 0L)
        {
            DefaultProject* project = (DefaultProject*)*(long*)self;
            Release((std.ed*)self);
            if (project != null)
            {
                Delete(project, 1);
            }
        }
    }

    /// <summary>
    /// Reads the first 8 bytes at self and returns them as an ATL.ak*; no check is made for 0, so a
    /// zeroed slot yields null.
    /// </summary>
    internal static unsafe ATL.ak* Dereference(std.av* self)
    {
        return (ATL.ak*)*(long*)self;
    }

    /// <summary>
    /// The first 8 bytes of the struct hold an IntPtr produced by GCHandle.ToIntPtr; the handle is
    /// rebuilt from it and its target cast to List&lt;string&gt;. A null target gives null; a
    /// target of another type throws InvalidCastException; a slot of 0, as after FreeHandle, makes
    /// FromIntPtr throw InvalidOperationException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe List<string> GetTarget(dn* self)
    {
        var handle = GCHandle.FromIntPtr(new IntPtr(*(long*)self));
        return (List<string>)handle.Target;
    }

    /// <summary>
    /// Needs a slot filled by AllocHandle first. Setting Target on the rebuilt GCHandle value
    /// updates the shared handle-table entry, so the change is seen by every later GetTarget on the
    /// same slot. Returns self for chaining.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe dn* SetTarget(dn* self, List<string> value)
    {
        var handle = GCHandle.FromIntPtr(new IntPtr(*(long*)self));
        handle.Target = value;
        return self;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot, so a later GetTarget or SetTarget on this struct
    /// throws instead of reaching a freed handle; calling FreeHandle twice also throws for the same
    /// reason.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeHandle(dn* self)
    {
        var handle = GCHandle.FromIntPtr(new IntPtr(*(long*)self));
        handle.Free();
        *(long*)self = 0;
    }

    /// <summary>
    /// Allocates a normal GCHandle with no target and stores its IntPtr in the first 8 bytes,
    /// overwriting whatever was there without freeing it; SetTarget fills the target afterwards and
    /// FreeHandle releases it.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe dn* AllocHandle(dn* self)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(long*)self = (long)handle.ToPointer();
        return self;
    }

    /// <summary>
    /// Same handle scheme as the dn helpers, with the target cast to FileSystemWatcher.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe FileSystemWatcher GetTarget(dp* self)
    {
        var handle = GCHandle.FromIntPtr(new IntPtr(*(long*)self));
        return (FileSystemWatcher)handle.Target;
    }

    /// <summary>
    /// Does exactly what GetTarget(dp*) does, including the same casts and the same failures on a
    /// freed slot.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe FileSystemWatcher GetTargetValue(dp* self)
    {
        var handle = GCHandle.FromIntPtr(new IntPtr(*(long*)self));
        return (FileSystemWatcher)handle.Target;
    }

    /// <summary>
    /// Needs a slot from AllocHandle; updates the shared handle entry, so the watcher is held by
    /// the handle until FreeHandle or another SetTarget.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe dp* SetTarget(dp* self, FileSystemWatcher value)
    {
        var handle = GCHandle.FromIntPtr(new IntPtr(*(long*)self));
        handle.Target = value;
        return self;
    }

    /// <summary>
    /// Frees the handle and writes 0 to the slot; a later Get or Set on this struct throws.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeHandle(dp* self)
    {
        var handle = GCHandle.FromIntPtr(new IntPtr(*(long*)self));
        handle.Free();
        *(long*)self = 0;
    }

    /// <summary>
    /// Creates a handle with no target and stores it in the slot, replacing any earlier value
    /// without freeing it.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe dp* AllocHandle(dp* self)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(long*)self = (long)handle.ToPointer();
        return self;
    }

    /// <summary>
    /// Same handle scheme with the target cast to TFlexMacroIDE.MacroLoader; GetTargetValue below
    /// behaves identically.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe TFlexMacroIDE.MacroLoader GetTarget(at* self)
    {
        var handle = GCHandle.FromIntPtr(new IntPtr(*(long*)self));
        return (TFlexMacroIDE.MacroLoader)handle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe TFlexMacroIDE.MacroLoader GetTargetValue(at* self)
    {
        var handle = GCHandle.FromIntPtr(new IntPtr(*(long*)self));
        return (TFlexMacroIDE.MacroLoader)handle.Target;
    }

    /// <summary>
    /// Needs a slot from AllocHandle; the loader stays referenced through the handle until
    /// FreeHandle or another SetTarget.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe at* SetTarget(at* self, TFlexMacroIDE.MacroLoader value)
    {
        var handle = GCHandle.FromIntPtr(new IntPtr(*(long*)self));
        handle.Target = value;
        return self;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot; using the struct afterwards makes FromIntPtr throw.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeHandle(at* self)
    {
        var handle = GCHandle.FromIntPtr(new IntPtr(*(long*)self));
        handle.Free();
        *(long*)self = 0;
    }

    /// <summary>
    /// Stores a new targetless handle in the slot, replacing any earlier value without freeing it.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe at* AllocHandle(at* self)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(long*)self = (long)handle.ToPointer();
        return self;
    }

    /// <summary>
    /// Runs the std.dq constructor on the same memory, with no offset, and returns self rather than
    /// the inner call's result; the Construct helpers for std.du, std.dx, std.db and std.el below
    /// follow the same pattern.
    /// </summary>
    internal static unsafe std.cu* Construct(std.cu* self, std.ds* first, std.dt* second)
    {
        Construct((std.dq*)self, first, second);
        return self;
    }

    internal static unsafe std.du* Construct(std.du* self, std.dv* first, std.dw* second)
    {
        Construct((std.ef*)self, first, second);
        return self;
    }

    internal static unsafe std.dx* Construct(std.dx* self, std.bg* first, std.az* second)
    {
        Construct((std.ej*)self, first, second);
        return self;
    }

    internal static unsafe std.db* Construct(std.db* self, std.ds* first, std.dt* second)
    {
        Construct((std.dq*)self, first, second);
        return self;
    }

    internal static unsafe int* Forward(int* _Arg)
    {
        return _Arg;
    }

    internal static unsafe int* Forward2(int* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ulong* Forward(ulong* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ulong* Forward2(ulong* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.cy* Forward(std.cy* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Project** Forward(Project** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ulong* Forward3(ulong* _Arg)
    {
        return _Arg;
    }

    internal static unsafe DefaultProject** Forward(DefaultProject** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Project** Forward2(Project** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.dj* Move(std.dj* _Val)
    {
        return _Val;
    }

    internal static unsafe std.el* Construct(std.el* self, std.em* first, std.eb* second)
    {
        Construct((std.ew*)self, first, second);
        return self;
    }

    internal static unsafe ATL.ak** Forward2(ATL.ak** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Plain 8-byte swap-in like the other Exchange overloads: returns the old value and leaves the
    /// source slot unchanged.
    /// </summary>
    internal static unsafe std.ds* Exchange(std.ds** _Val, std.ds** _New_val)
    {
        long _Old_val = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.ds*)_Old_val;
    }

    internal static unsafe std.dg* Move(std.dg* _Val)
    {
        return _Val;
    }

    internal static unsafe std.dw* Move(std.dw* _Val)
    {
        return _Val;
    }

    internal static unsafe std.eb* Move(std.eb* _Val)
    {
        return _Val;
    }

    internal static unsafe std.dt* Move(std.dt* _Val)
    {
        return _Val;
    }

    internal static unsafe std.dt* Move2(std.dt* _Val)
    {
        return _Val;
    }

    internal static unsafe void Destroy(std.ex* self)
    {
        Destroy((std.ev*)self);
    }

    internal static unsafe void Destroy(std.ey* self)
    {
        Destroy((std.eu*)self);
    }

    internal static unsafe void Destroy(std.ez* self)
    {
        Destroy((std.bn*)self);
    }

    internal static unsafe std.piecewise_construct_t* Forward(std.piecewise_construct_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.eo* Forward(std.eo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ep* Forward(std.ep* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ds** Forward(std.ds** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.fa* Move(std.fa* _Val)
    {
        return _Val;
    }

    internal static unsafe std.eq* Forward(std.eq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.dv** Forward(std.dv** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.es* Forward(std.es* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.et* Forward(std.et* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.dv* Exchange(std.dv** _Val, std.dv** _New_val)
    {
        long _Old_val = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.dv*)_Old_val;
    }

    internal static unsafe std.em* Exchange(std.em** _Val, std.em** _New_val)
    {
        long _Old_val = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.em*)_Old_val;
    }

    /// <summary>
    /// Swaps the two signed bytes through a temporary; passing the same pointer twice leaves the
    /// byte unchanged.
    /// </summary>
    internal static unsafe void Swap(sbyte* _Left, sbyte* _Right)
    {
        sbyte _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static unsafe std.eg* Forward(std.eg* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._Zero_then_variadic_args_t* Forward(std._Zero_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bh* Forward2(std.bh* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ek* Forward(std.ek* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.dv* Exchange(std.dv** _Val, void** _New_val)
    {
        long _Old_val = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.dv*)_Old_val;
    }

    internal static unsafe std.ds* Exchange(std.ds** _Val, void** _New_val)
    {
        long _Old_val = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.ds*)_Old_val;
    }

    /// <summary>
    /// The self argument is not used. Both values are read as 64-bit and compared unsigned, so
    /// values above long.MaxValue order correctly; example: 0xFFFFFFFFFFFFFFFF is not less than 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Less(std.ek* self, ulong* _Left, ulong* _Right)
    {
        return (ulong)*(long*)_Left < (ulong)*(long*)_Right;
    }

    /// <summary>
    /// The self argument is not used; this compares signed 32-bit values, so -1 is less than 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Less(std.bh* self, int* _Left, int* _Right)
    {
        return *_Left < *_Right;
    }

    internal static unsafe void Destroy(std.fc* self)
    {
        Destroy((std.fb*)self);
    }

    internal static unsafe std.fe* Move(std.fe* _Val)
    {
        return _Val;
    }

    internal static unsafe std.em** Forward(std.em** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ds** Move(std.ds** _Val)
    {
        return _Val;
    }

    internal static unsafe std.ds** Forward2(std.ds** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.dv** Move(std.dv** _Val)
    {
        return _Val;
    }

    internal static unsafe std.dv** Forward2(std.dv** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.em* Exchange(std.em** _Val, void** _New_val)
    {
        long _Old_val = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.em*)_Old_val;
    }

    internal static unsafe std.dw* Move2(std.dw* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Destroys the object, then frees it with a size of 16 only when bit 0 of flags is set; the
    /// same rule holds for the std.fe overload below.
    /// </summary>
    internal static unsafe void* Delete(std.fa* self, uint flags)
    {
        Destroy(self);
        if ((flags & 1U) != 0) delete(self, 16);
        return self;
    }

    internal static unsafe std.em** Move(std.em** _Val)
    {
        return _Val;
    }

    internal static unsafe std.em** Forward2(std.em** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.eb* Move2(std.eb* _Val)
    {
        return _Val;
    }

    internal static unsafe void* Delete(std.fe* self, uint flags)
    {
        Destroy(self);
        if ((flags & 1U) != 0) delete(self, 16);
        return self;
    }

    /// <summary>
    /// Empty body: this three-argument delete frees nothing.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, c.__clr_placement_new_t tag)
    {
    }

    internal static unsafe std.fu* Move(std.fu* _Val)
    {
        return _Val;
    }

    internal static unsafe std.fx* Move(std.fx* _Val)
    {
        return _Val;
    }

    internal static unsafe std.fx* Move2(std.fx* _Val)
    {
        return _Val;
    }

    internal static unsafe NamespaceNode** Forward(NamespaceNode** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.fy* Move(std.fy* _Val)
    {
        return _Val;
    }

    internal static unsafe std.fy* Move2(std.fy* _Val)
    {
        return _Val;
    }

    internal static unsafe ClassNode** Forward(ClassNode** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.fz* Move(std.fz* _Val)
    {
        return _Val;
    }

    internal static unsafe MacroNode** Forward(MacroNode** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ga* Move(std.ga* _Val)
    {
        return _Val;
    }

    internal static unsafe int* Forward3(int* _Arg)
    {
        return _Arg;
    }

    internal static unsafe DefaultProject** Forward2(DefaultProject** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Project** Forward3(Project** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NamespaceNode** Forward2(NamespaceNode** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ClassNode** Forward2(ClassNode** _Arg)
    {
        return _Arg;
    }

    internal static unsafe MacroNode** Forward2(MacroNode** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.fo* Move(std.fo* _Val)
    {
        return _Val;
    }

    internal static unsafe std.fn* Move(std.fn* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ft* Move(std.ft* _Val)
    {
        return _Val;
    }

    internal static unsafe std.fr* Move(std.fr* _Val)
    {
        return _Val;
    }

    internal static unsafe std.fs* Exchange(std.fs** _Val, std.fs** _New_val)
    {
        long _Old_val = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.fs*)_Old_val;
    }

    internal static unsafe std.fq* Exchange(std.fq** _Val, std.fq** _New_val)
    {
        long _Old_val = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.fq*)_Old_val;
    }

    internal static unsafe std.gd* Forward(std.gd* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.fd* Forward(std.fd* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.fs** Forward(std.fs** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ge* Forward(std.ge* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.fq** Forward(std.fq** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.gb* Forward(std.gb* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.gc* Forward(std.gc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.fq* Exchange(std.fq** _Val, void** _New_val)
    {
        long _Old_val = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.fq*)_Old_val;
    }

    internal static unsafe std.fs* Exchange(std.fs** _Val, void** _New_val)
    {
        long _Old_val = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.fs*)_Old_val;
    }

    internal static unsafe std.ft* Move2(std.ft* _Val)
    {
        return _Val;
    }

    internal static unsafe std.fr* Move2(std.fr* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Orders the two DefaultProject pointers by their addresses read as unsigned 64-bit numbers;
    /// self is not used. The Project overload below does the same.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Less(std.gb* self, DefaultProject** _Left, DefaultProject** _Right)
    {
        return (ulong)*(long*)_Left < (ulong)*(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Less(std.gc* self, Project** _Left, Project** _Right)
    {
        return (ulong)*(long*)_Left < (ulong)*(long*)_Right;
    }

    internal static unsafe int* Move(int* _Val)
    {
        return _Val;
    }

    internal static unsafe std.fs** Move(std.fs** _Val)
    {
        return _Val;
    }

    internal static unsafe std.fs** Forward2(std.fs** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.fq** Move(std.fq** _Val)
    {
        return _Val;
    }

    internal static unsafe std.fq** Forward2(std.fq** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NamespaceNode** Move(NamespaceNode** _Val)
    {
        return _Val;
    }

    internal static unsafe ClassNode** Move(ClassNode** _Val)
    {
        return _Val;
    }

    internal static unsafe MacroNode** Move(MacroNode** _Val)
    {
        return _Val;
    }

    internal static unsafe int** Forward(int** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NamespaceNode*** Forward(NamespaceNode*** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ClassNode*** Forward(ClassNode*** _Arg)
    {
        return _Arg;
    }

    internal static unsafe MacroNode*** Forward(MacroNode*** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads the int through the pointer and passes its value to awf; returns the same stream so
    /// writes can be chained.
    /// </summary>
    internal static unsafe tfio.IWriteStream* Write(tfio.IWriteStream* self, int* value)
    {
        awf(self, *value);
        return self;
    }

    /// <summary>
    /// Reads the bool's single byte and passes it to awg, so only one byte of the bool is used;
    /// returns the stream for chaining.
    /// </summary>
    internal static unsafe tfio.IWriteStream* Write(tfio.IWriteStream* self, bool* value)
    {
        awg(self, *(byte*)value);
        return self;
    }

    internal static unsafe byte* Exchange(byte** _Val, void** _New_val)
    {
        long _Old_val = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (byte*)_Old_val;
    }

    /// <summary>
    /// Swaps the two 8-byte pointer values through a temporary; the pointees are not touched.
    /// </summary>
    internal static unsafe void Swap(byte** _Left, byte** _Right)
    {
        byte* _Tmp = (byte*)*(long*)_Left;
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)_Tmp;
    }

    internal static unsafe void Swap(ulong* _Left, ulong* _Right)
    {
        ulong _Tmp = (ulong)*(long*)_Left;
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)_Tmp;
    }

    /// <summary>
    /// Reads the left byte as a bool (any nonzero byte becomes true), copies the right byte across,
    /// then stores the saved bool on the right; a left byte of 2 therefore arrives on the right as
    /// true rather than 2.
    /// </summary>
    internal static unsafe void Swap(bool* _Left, bool* _Right)
    {
        bool _Tmp = *(byte*)_Left != 0;
        *(byte*)_Left = *(byte*)_Right;
        *_Right = _Tmp;
    }

    /// <summary>
    /// Builds a default-valued tag struct and constructs the std.gu view of the same memory with
    /// it; returns self.
    /// </summary>
    internal static unsafe std.gs* Construct(std.gs* self)
    {
        std._Zero_then_variadic_args_t tag = default;
        Construct((std.gu*)self, tag);
        return self;
    }

    /// <summary>
    /// Stores the byte from _New_val into _Val and returns the old one as a bool; the source is
    /// unchanged and no interlocked operation is used.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Exchange(bool* _Val, bool* _New_val)
    {
        bool _Old_val = *(byte*)_Val != 0;
        *(byte*)_Val = *(byte*)_New_val;
        return _Old_val;
    }

    /// <summary>
    /// Reinterprets the object's address as ATL.ak*, so the ATL.ak part must be at offset 0; std.gq
    /// below is treated the same way.
    /// </summary>
    internal static unsafe ATL.ak* AsCString(std.gr* self)
    {
        return (ATL.ak*)self;
    }

    internal static unsafe ATL.ak* AsCString(std.gq* self)
    {
        return (ATL.ak*)self;
    }

    /// <summary>
    /// True when the first 8 bytes are nonzero; Get below returns that same value as a CWinThread*,
    /// which is null when this is false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasValue(std.gs* self)
    {
        return *(long*)self != 0L;
    }

    internal static unsafe CWinThread* Get(std.gs* self)
    {
        return (CWinThread*)*(long*)self;
    }

    internal static unsafe std.fe* Move2(std.fe* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Replaces the whole 32-bit word with the given flag, dropping any bits set before; the
    /// overload below sets it to 0.
    /// </summary>
    internal static unsafe TFlex.ap* InitializeFlags(TFlex.ap* self, Project.Flag flag)
    {
        *(int*)self = (int)flag;
        return self;
    }

    internal static unsafe TFlex.ap* InitializeFlags(TFlex.ap* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe std.ha* Move(std.ha* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ha* Move2(std.ha* _Val)
    {
        return _Val;
    }

    internal static unsafe Reference** Forward(Reference** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.hb* Move(std.hb* _Val)
    {
        return _Val;
    }

    internal static unsafe std.hb* Move2(std.hb* _Val)
    {
        return _Val;
    }

    internal static unsafe Form** Forward(Form** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.hc* Move(std.hc* _Val)
    {
        return _Val;
    }

    internal static unsafe std.hc* Move2(std.hc* _Val)
    {
        return _Val;
    }

    internal static unsafe Module** Forward(Module** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.gx* Exchange(std.gx** _Val, std.gx** _New_val)
    {
        long _Old_val = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.gx*)_Old_val;
    }

    internal static unsafe uint* Forward(uint* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Reference** Forward2(Reference** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Form** Forward2(Form** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Module** Forward2(Module** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.gw* Move(std.gw* _Val)
    {
        return _Val;
    }

    internal static unsafe std.gw* Move2(std.gw* _Val)
    {
        return _Val;
    }

    internal static unsafe std.gy* Move(std.gy* _Val)
    {
        return _Val;
    }

    internal static unsafe std.gy* Move2(std.gy* _Val)
    {
        return _Val;
    }

    internal static unsafe std.he* Forward(std.he* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.gx** Forward(std.gx** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.hd* Forward(std.hd* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.gx* Exchange(std.gx** _Val, void** _New_val)
    {
        long _Old_val = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.gx*)_Old_val;
    }

    /// <summary>
    /// Compares the two 32-bit values as unsigned; self is not used. Example: 0xFFFFFFFF is not
    /// less than 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Less(std.hd* self, uint* _Left, uint* _Right)
    {
        return (uint)*(int*)_Left < (uint)*(int*)_Right;
    }

    internal static unsafe std.gx** Move(std.gx** _Val)
    {
        return _Val;
    }

    internal static unsafe std.gx** Forward2(std.gx** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Reference*** Forward(Reference*** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Reference** Move(Reference** _Val)
    {
        return _Val;
    }

    internal static unsafe Form*** Forward(Form*** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Form** Move(Form** _Val)
    {
        return _Val;
    }

    internal static unsafe Module*** Forward(Module*** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Module** Move(Module** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Brings the main window forward; nothing happens when AfxGetMainWnd returns null.
    /// </summary>
    internal static unsafe void ShowApplicationMainFrame()
    {
        CWnd* pMainWnd = AfxGetMainWnd();
        if (pMainWnd != null)
        {
            // The foreground request comes first, using the raw handle taken from the CWnd; its
            // result is not checked.
            SetForegroundWindow(GetSafeHwnd(pMainWnd));
            // The show command 9 is sent only while IsIconic reports nonzero, so a window that is
            // not minimized keeps its size and place.
            if (IsIconic(pMainWnd) != 0)
                ShowWindow(pMainWnd, 9);
            // After any restore, the window is raised in the Z order and then made active.
            BringWindowToTop(pMainWnd);
            SetActiveWindow(pMainWnd);
        }
    }

    internal static unsafe std.bc* Forward(std.bc* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Plain 8-byte swap-in: returns the old ATL.ak* and leaves the source slot unchanged; the
    /// ClassInfo overload further down works the same way.
    /// </summary>
    internal static unsafe ATL.ak* Exchange(ATL.ak** _Val, void** _New_val)
    {
        long _Old_val = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (ATL.ak*)_Old_val;
    }

    internal static unsafe ClassInfo* Forward(ClassInfo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bc* Forward2(std.bc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATL.ak** Forward3(ATL.ak** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NamespaceInfo* Forward(NamespaceInfo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ClassInfo** Forward(ClassInfo** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ClassInfo* Forward2(ClassInfo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NamespaceInfo** Forward(NamespaceInfo** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NamespaceInfo* Forward2(NamespaceInfo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ClassInfo* Forward3(ClassInfo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ClassInfo* Forward4(ClassInfo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NamespaceInfo* Forward3(NamespaceInfo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NamespaceInfo* Forward4(NamespaceInfo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ClassInfo** Forward2(ClassInfo** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATL.ak** Forward4(ATL.ak** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.gf* Forward(std.gf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.gf* Forward2(std.gf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ClassInfo* Exchange(ClassInfo** _Val, void** _New_val)
    {
        long _Old_val = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (ClassInfo*)_Old_val;
    }

    internal static unsafe ClassInfo** Forward3(ClassInfo** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Always throws; the message says a second exception happened after the first one that stopped
    /// the module from loading, and both exceptions travel with it. Cleanup uses this when its own
    /// work fails.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException)
    {
        throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    /// <summary>
    /// Always throws b.ModuleLoadException with the given text; the overload below also carries the
    /// inner exception.
    /// </summary>
    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new b.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException)
    {
        throw new b.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Passes the handler to b.ModuleUninitializer._ModuleUninitializer; RegisterUnloadHandlers
    /// uses it to hook DomainUnload.
    /// </summary>
    internal static void AddUninitializeHandler(System.EventHandler handler)
    {
        b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Reads __scrt_native_dllmain_reason and returns false for 0 or 1 and true for any other
    /// value; example: 2 gives true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        uint reason = __scrt_native_dllmain_reason;

        switch (reason)
        {
        case 0:
        case 1:
            return false;
        default:
            return true;
        }
    }

    /// <summary>
    /// Ignores the cookie and returns 0; the GC.KeepAlive call keeps a value alive up to this point
    /// and has no other effect.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe int DoNothing(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// True when bab() holds and akc is false, or when bac() holds, aki is false and
    /// __scrt_current_native_startup_state is 0. With ||, bac() is not called when the first pair
    /// already gives true.
    /// </summary>
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsInitialization()
    {
        int needed = ((bab() && !akc) || (bac() && !aki && __scrt_current_native_startup_state == 0)) ? 1 : 0;
        return needed != 0;
    }

    /// <summary>
    /// Returns aka as it is; it does not read the Initialized field.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInitializedFlag()
    {
        return aka;
    }

    /// <summary>
    /// The Reset methods from here on each write 0 or false to one field and nothing else; the
    /// Progress fields are b.Progress values set from the literal 0.
    /// </summary>
    internal static void ResetInitialized()
    {
        Initialized = 0;
    }

    internal static void ResetUninitialized()
    {
        Uninitialized = 0;
    }

    internal static void ResetIsDefaultDomain()
    {
        IsDefaultDomain = false;
    }

    internal static void ResetVtablesProgress()
    {
        VtablesProgress = 0;
    }

    internal static void ResetNativeProgress()
    {
        NativeProgress = 0;
    }

    internal static void ResetPerProcessProgress()
    {
        PerProcessProgress = 0;
    }

    internal static void ResetPerAppDomainProgress()
    {
        PerAppDomainProgress = 0;
    }

    /// <summary>
    /// Replaces the failure message first, so an exception thrown by baf reports this stage; then
    /// calls baf.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe void InitializeDefaultAppDomain(b.LanguageSupport* support)
    {
        SetTarget((hj*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        baf();
    }

    /// <summary>
    /// Sets the failure message for this stage, then hooks DomainUnload through
    /// AddUninitializeHandler.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void RegisterUnloadHandlers(b.LanguageSupport* support)
    {
        SetTarget((hj*)support, "The C++ module failed to load during registration for the unload events.\n");
        AddUninitializeHandler(new EventHandler(DomainUnload));
    }

    /// <summary>
    /// Runs _app_exit_callback; DomainUnload and Cleanup call this before any thread-local teardown
    /// through baw.
    /// </summary>
    [SecurityCritical]
    internal static void RunAppDomainExitCallbacks()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs _exit_callback and clears akc. Only when akf is set does it call _cexit, set
    /// __scrt_current_native_startup_state back to 0 and clear akf. aki is cleared in every case.
    /// Always returns 0; the cookie is ignored.
    /// </summary>
    [SecurityCritical]
    internal static unsafe int UninitializeDefaultDomain(void* cookie)
    {
        _exit_callback();
        akc = false;
        if (akf)
        {
            _cexit();
            __scrt_current_native_startup_state = 0;
            akf = false;
        }

        aki = false;
        return 0;
    }

    /// <summary>
    /// Unload handler registered by RegisterUnloadHandlers; the sender and args are not used.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [PrePrepareMethod]
    [SecurityCritical]
    internal static void DomainUnload(object sender, System.EventArgs args)
    {
        // Both checks are needed: nothing runs before Initialized is nonzero, and the exchange
        // lets only the first caller through even when two unload notifications race.
        if (Initialized != 0 && Interlocked.Exchange(ref Uninitialized, 1) == 0)
        {
            // baw runs only when this decrement brings akd to 0, and only after the exit
            // callbacks; example: akd 2 becomes 1 and baw is skipped.
            bool invokeThreadLocalDestructors = Interlocked.Decrement(ref akd) == 0;
            RunAppDomainExitCallbacks();
            if (invokeThreadLocalDestructors)
                baw();
        }
    }

    /// <summary>
    /// Undoes the increment of akd that Initialize made, runs the exit callbacks, and calls baw
    /// when the count reaches 0. Any exception raised here is turned into a nested module-load
    /// exception that carries both the original and the new exception, so the first failure is not
    /// lost.
    /// </summary>
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    internal static unsafe void Cleanup(b.LanguageSupport* support, System.Exception innerException)
    {
        try
        {
            bool invokeThreadLocalDestructors = Interlocked.Decrement(ref akd) == 0;
            RunAppDomainExitCallbacks();
            if (invokeThreadLocalDestructors)
            {
                baw();
            }
        }
        catch (System.Exception secondException)
        {
            ThrowNestedModuleLoadException(innerException, secondException);
        }
        catch
        {
            // The bare catch takes throws that are not System.Exception; no second exception
            // object exists, so null is passed in its place.
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    /// <summary>
    /// Gives the b.LanguageSupport memory a targetless GCHandle through its hj view, which must
    /// happen before Initialize stores a message in it; Destroy below frees that handle.
    /// </summary>
    [SecurityCritical]
    internal static unsafe b.LanguageSupport* Construct(b.LanguageSupport* support)
    {
        AllocHandle((hj*)support);
        return support;
    }

    [SecurityCritical]
    internal static unsafe void Destroy(b.LanguageSupport* support)
    {
        FreeHandle((hj*)support);
    }

    /// <summary>
    /// Runs module startup inside constrained regions. It stores the failure message, increments
    /// akd, then calls bat. On any exception it undoes the increment through Cleanup, but only if
    /// the increment happened, and rethrows as a ModuleLoadException carrying the message currently
    /// in the handle.
    /// </summary>
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    internal static unsafe void Initialize(b.LanguageSupport* support)
    {
        // Records whether akd was incremented, so the catch blocks call Cleanup only when there is
        // an increment to undo.
        bool hasIncrementedDomainHeaderReferenceCount = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetTarget((hj*)support, "The C++ module failed to load.\n");
            // The increment sits in the finally of an empty try inside a constrained region, so a
            // thread abort cannot land between the increment and setting the flag.
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref akd);
                hasIncrementedDomainHeaderReferenceCount = true;
            }

            // If bat changes the stored message, the catch below reports that newer text, because
            // it reads the message again after the failure.
            bat(support);
        }
        catch (System.Exception exception)
        {
            if (hasIncrementedDomainHeaderReferenceCount)
            {
                Cleanup(support, exception);
            }

            // Reads the message after Cleanup; if Cleanup itself throws, the nested exception from
            // Cleanup is raised instead and this line is not reached.
            ThrowModuleLoadException(GetTarget((hj*)support), exception);
        }
        catch
        {
            if (hasIncrementedDomainHeaderReferenceCount)
            {
                Cleanup(support, null);
            }

            // The bare catch handles throws that are not System.Exception; Cleanup and the thrown
            // ModuleLoadException then get null instead of an inner exception.
            ThrowModuleLoadException(GetTarget((hj*)support), null);
        }
    }

    /// <summary>
    /// Rebuilds the GCHandle from the first 8 bytes and casts its target to string; a zeroed slot
    /// throws InvalidOperationException and a null target returns null.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe string GetTarget(hj* self)
    {
        var handle = GCHandle.FromIntPtr(new IntPtr(*(long*)self));
        return (string)handle.Target;
    }

    /// <summary>
    /// Replaces the stored string through the shared handle entry; the slot must have come from
    /// AllocHandle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe hj* SetTarget(hj* self, string value)
    {
        var handle = GCHandle.FromIntPtr(new IntPtr(*(long*)self));
        handle.Target = value;
        return self;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot; Destroy(b.LanguageSupport*) calls this, after which
    /// GetTarget on the same memory throws.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeHandle(hj* self)
    {
        var handle = GCHandle.FromIntPtr(new IntPtr(*(long*)self));
        handle.Free();
        *(long*)self = 0;
    }

    /// <summary>
    /// Stores a new targetless handle, replacing any earlier slot value without freeing it.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe hj* AllocHandle(hj* self)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(long*)self = (long)handle.ToPointer();
        return self;
    }

    /// <summary>
    /// Hands the pointer to free; it must have come from the matching allocator.
    /// </summary>
    internal static unsafe void FreeMemory(void* _Ptr)
    {
        free(_Ptr);
    }

    /// <summary>
    /// Registers bbi by passing its address to _atexit_m.
    /// </summary>
    internal static unsafe void RegisterExitHandler()
    {
        _atexit_m(&bbi);
    }

    /// <summary>
    /// Returns the GCHandle rebuilt from LockHandle, boxed as a ValueType, or null when LockHandle
    /// is null; callers must unbox it to GCHandle before use.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ValueType GetLockHandle()
    {
        if (LockHandle != null)
        {
            IntPtr ptr = new IntPtr(LockHandle);
            return (ValueType)GCHandle.FromIntPtr(ptr);
        }

        return null;
    }

    /// <summary>
    /// Clears LockHandle first and then passes the object to bbm.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void SetLockObject(object value)
    {
        LockHandle = null;
        bbm(value);
    }

    /// <summary>
    /// True when bbn() returns a non-null object.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasLockObject()
    {
        int hasLock = (null != bbn()) ? 1 : 0;
        return hasLock != 0;
    }

    /// <summary>
    /// Creates the lock object on first use and restarts the count at 0 for that new object, so
    /// counts left over from an earlier object are dropped; then increments.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void AddLockReference()
    {
        if (!HasLockObject())
        {
            SetLockObject(new object());
            LockRefCount = 0;
        }

        LockRefCount++;
    }

    /// <summary>
    /// Decrements the count and calls bbo when it reaches exactly 0; an extra release takes the
    /// count below 0, and bbo is then not called again.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ReleaseLockReference()
    {
        LockRefCount--;
        if (LockRefCount == 0)
        {
            bbo();
        }
    }

    /// <summary>
    /// Monitor.Enter on the object from bbn(); a null object makes it throw ArgumentNullException,
    /// which is why TryEnterLock checks HasLockObject first.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void EnterLock()
    {
        System.Threading.Monitor.Enter(bbn());
    }

    /// <summary>
    /// Monitor.Exit throws SynchronizationLockException when the current thread does not own the
    /// lock, so each call must pair with an earlier EnterLock on the same thread.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ExitLock()
    {
        System.Threading.Monitor.Exit(bbn());
    }

    /// <summary>
    /// Enters only when a lock object exists and reports whether it did; a false result means
    /// nothing was entered and TryExitLock must not be relied on to release anything.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterLock()
    {
        bool ___retval = false;
        if (HasLockObject())
        {
            EnterLock();
            ___retval = true;
        }

        return ___retval;
    }

    /// <summary>
    /// Exits only when a lock object exists; returns false, without touching the monitor, when
    /// there is none.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitLock()
    {
        bool ___retval = false;
        if (HasLockObject())
        {
            ExitLock();
            ___retval = true;
        }

        return ___retval;
    }

    /// <summary>
    /// Adds a reference, creating the object if needed, and reports whether an object now exists;
    /// every true result should be matched by one UninitializeLock.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool InitializeLock()
    {
        AddLockReference();
        return HasLockObject();
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void UninitializeLock()
    {
        ReleaseLockReference();
    }

    /// <summary>
    /// Sets up the exit list kept in akx, alb and aky, and returns 1 on success or 0 when the lock
    /// could not be set up, in which case no memory is allocated.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        bool appDomainHeaderPinned = true;
        int ___retval = 0;
        if (InitializeLock() == appDomainHeaderPinned)
        {
            // 256 bytes of unmanaged memory holds 32 entries of 8 bytes, which is why aky is set
            // to 32 below.
            IntPtr ptrExit = Marshal.AllocHGlobal(256);
            // The begin pointer is kept encoded and alb starts equal to it, so the list begins
            // empty; readers must decode it before use.
            akx = (delegate*<void>*)EncodePointer(ptrExit.ToPointer());
            alb = akx;
            aky = 32ul;
            ___retval = 1;
        }

        return ___retval;
    }

    /// <summary>
    /// Same set-up as _initatexit_m but into the __onexit*_app_domain fields; it returns 1 whether
    /// or not the lock and list were set up, so the result cannot be used to tell the two cases
    /// apart.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        bool appDomainHeaderPinned = true;
        if (InitializeLock() == appDomainHeaderPinned)
        {
            IntPtr ptrExit = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(ptrExit.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32ul;
        }

        return 1;
    }

    /// <summary>
    /// Returns the handle of the module that defines b.ThisModule; ResolveMethodPointer resolves
    /// tokens against it, so tokens from any other module would resolve to the wrong methods or
    /// fail.
    /// </summary>
    [DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle()
    {
        return typeof(b.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the pointer value as a metadata method token, resolves it in this module and returns
    /// the native entry point of that method as a function pointer.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        IntPtr methodIp;
        // The (int)(nint) cast keeps only the low 32 bits, which is the size of a metadata token;
        // an unknown token makes ResolveMethodHandle throw.
        RuntimeMethodHandle handle = GetThisModuleHandle().ResolveMethodHandle((int)(nint)methodToken);
        methodIp = handle.GetFunctionPointer();
        return (delegate*<void*>)methodIp.ToPointer();
    }
}
