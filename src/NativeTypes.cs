// The native half's types, which this build does not hold. Managed code only passes pointers to
// them to the native half, so each is an empty struct; a size is given where the managed half
// reads or writes the memory itself.
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>
    /// These structs have no fields, so C# gives each a sizeof of 1. In this namespace only av, dc
    /// and gs are 8 bytes wide.
    /// </summary>
    internal struct af { }
    internal struct aj { }
    internal struct al { }
    internal struct am { }
    internal struct an { }
    internal struct ao { }
    internal struct aq { }
    internal struct ar { }
    internal struct au { }
    /// <summary>
    /// Eight bytes with no named fields, so any access goes through a cast of its address.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct av { }
    internal struct aw { }
    internal struct ax { }
    internal struct az { }
    internal struct ba { }
    internal struct bb { }
    internal struct bc { }
    internal struct bd { }
    internal struct bf { }
    internal struct bg { }
    /// <summary>
    /// The tests pass a null pointer of this type to Module1.Less to pick its int overload, where
    /// -1 is less than 1. A null pointer is enough, because the pointer only chooses the overload.
    /// </summary>
    internal struct bh { }
    internal struct bi { }
    internal struct bj { }
    internal struct bm { }
    internal struct bn { }
    internal struct cu { }
    internal struct cv { }
    internal struct cw { }
    internal struct cx { }
    internal struct cy { }
    internal struct da { }
    internal struct db { }
    /// <summary>
    /// The tests use a zeroed long as this 8-byte owner slot. Destroy leaves it zero without
    /// calling into the native half.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct dc { }
    internal struct dd { }
    internal struct de { }
    internal struct df { }
    internal struct dg { }
    internal struct dh { }
    internal struct di { }
    internal struct dj { }
    internal struct dk { }
    internal struct dl { }
    internal struct dm { }
    internal struct dq { }
    internal struct dr { }
    internal struct ds { }
    internal struct dt { }
    internal struct du { }
    internal struct dv { }
    internal struct dw { }
    internal struct dx { }
    internal struct eb { }
    internal struct ed { }
    internal struct ee { }
    internal struct ef { }
    internal struct eg { }
    internal struct eh { }
    internal struct ei { }
    internal struct ej { }
    /// <summary>
    /// Picks the ulong overload of Module1.Less, where ulong.MaxValue is not less than 1.
    /// </summary>
    internal struct ek { }
    internal struct el { }
    internal struct em { }
    internal struct eo { }
    internal struct ep { }
    internal struct eq { }
    internal struct es { }
    internal struct et { }
    internal struct eu { }
    internal struct ev { }
    internal struct ew { }
    internal struct ex { }
    internal struct ey { }
    internal struct ez { }
    internal struct fa { }
    internal struct fb { }
    internal struct fc { }
    internal struct fd { }
    internal struct fe { }
    internal struct fm { }
    internal struct fn { }
    internal struct fo { }
    internal struct fp { }
    internal struct fq { }
    internal struct fr { }
    internal struct fs { }
    internal struct ft { }
    internal struct fu { }
    internal struct fx { }
    internal struct fy { }
    internal struct fz { }
    internal struct ga { }
    internal struct gb { }
    internal struct gc { }
    internal struct gd { }
    internal struct ge { }
    internal struct gf { }
    internal struct gq { }
    internal struct gr { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct gs { }
    internal struct gu { }
    internal struct gv { }
    internal struct gw { }
    internal struct gx { }
    internal struct gy { }
    internal struct ha { }
    internal struct hb { }
    /// <summary>
    /// Picks the uint overload of Module1.Less, under which 0x80000000 compares above 1 even though
    /// it would be negative as an int.
    /// </summary>
    internal struct hc { }
    internal struct hd { }
    internal struct he { }

    internal struct _Default_sentinel { }
    internal struct _Facet_base { }
    internal struct _Lockit { }
    internal struct _One_then_variadic_args_t { }
    internal struct _Zero_then_variadic_args_t { }
    internal struct exception { }
    internal struct logic_error { }
    internal struct length_error { }
    internal struct piecewise_construct_t { }
    internal struct strong_ordering { }

    internal struct locale
    {
        internal struct _Locimp { }

        internal struct facet { }
    }
}

namespace std.filesystem
{
    internal enum file_type { }
}

namespace ATL
{
    /// <summary>
    /// A string: one pointer to its data.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ak { }
    internal struct be { }
    internal struct CAtlReleaseManagedClassFactories { }
}

namespace tfio
{
    /// <summary>
    /// A file write stream: one pointer to its open file.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FileWriteStream { }
    internal struct IReadStream { }
    /// <summary>
    /// The tests cast a FileWriteStream slot's address to this type and pass the pointer that each
    /// Write returns into the next Write. Values therefore land in the file in call order.
    /// </summary>
    internal struct IWriteStream { }
    /// <summary>
    /// Open takes a value of this type. The tests pass default, which is 0, since no member is
    /// named.
    /// </summary>
    internal enum FileStreamProtectedType { }
}

namespace TFlex
{
    /// <summary>
    /// A project's flag word.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ap { }
}

namespace TFlex.Storage
{
    internal struct DynamicBuffer { }
}

namespace TFlexMacroIDE
{
    /// <summary>
    /// apd takes a pointer to this type together with a Project, an ATL string and a bool, and its
    /// bool result is marshalled as one byte.
    /// </summary>
    internal struct MacroManager { }

    /// <summary>
    /// Held from native structs through an at handle slot.
    /// </summary>
    internal class MacroLoader { }
}

namespace c
{
    internal struct __clr_placement_new_t { }
}

internal struct ByteArray { }
internal struct CChooseMacroDlg { }
internal struct CDialog { }
internal struct CException { }
internal struct CInterProcessData { }
internal struct CInterProcessDataContainer { }
internal struct CMacrosTree { }
internal struct COleStreamCompressFile { }
internal struct CProcessManager { }
internal struct CTreeCtrl { }
internal struct CWinApp { }
internal struct CWinThread { }
internal struct CWnd { }
internal struct ClassInfo { }
internal struct ClassNode { }
internal struct DefaultProject { }
internal struct Form { }
internal struct Forms { }
internal struct HICON__ { }
internal struct HWND__ { }
internal struct IMacroCallback { }
internal struct IMacroManager { }
internal struct IStream { }
internal struct MacroNode { }
internal struct Module { }
internal struct Modules { }
internal struct NamespaceInfo { }
internal struct NamespaceNode { }
internal struct Reference { }
internal struct References { }
internal struct SharedPathName { }
internal struct StorageRef { }
internal struct StreamRef { }
internal struct TempFileContainer { }
internal struct Unit { }
internal struct _EXCEPTION_POINTERS { }
internal struct _s__ThrowInfo { }

internal struct MacroCompilerResults
{
    internal struct Error { }
}

/// <summary>
/// Project has no fields here. Its flag word is the 4-byte TFlex.ap, which the flag helpers take.
/// </summary>
internal struct Project
{
    /// <summary>
    /// Flag names no members, so callers cast bit masks to it. HasFlag is true only when every bit
    /// of the mask is set: on the word 0b0110, the mask 0b0110 gives true and 0b0011 gives false,
    /// because bit 0 is clear.
    /// </summary>
    internal enum Flag { }
}

// A slot that holds one GCHandle, rooting a managed object from native memory.
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct dn { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct dp { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct at { }
/// <summary>
/// The start casts its b.LanguageSupport to this type and stores the failure message through
/// SetTarget. This relies on both types being 8 bytes wide with the handle at offset 0.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct hj { }

/// <summary>
/// These enums name no members, so their values come only from casts, such as default for 0, which
/// the tests pass as the log severity.
/// </summary>
internal enum ErrorType { }
internal enum InterProcessDataType { }
internal enum LanguageType { }
internal enum RootStorageOpenMode { }
internal enum TFLogSeverity { }
