/*
 * Calls helpers that reach MacroIDE.Native.dll and checks what they leave outside managed state: a
 * line on standard error, an ATL string that is built and read back, bytes in a file, and the
 * foreground window. It uses libc dup and dup2 to redirect descriptor 2, and USER32 to read the
 * active window.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

public unsafe class NativeJobTests
{
    [DllImport("libc")]
    static extern int dup(int fd);

    [DllImport("libc")]
    static extern int dup2(int fd, int target);

    [DllImport("libc")]
    static extern int close(int fd);

    [DllImport("MacroIDE.Native.dll")]
    static extern void SetMainFrame(nint* frame);

    [DllImport("USER32.dll")]
    static extern nint GetForegroundWindow();

    [Fact]
    public void TFLogWritesTheMessageAndTheExceptionOnOneLine()
    {
        string path = Path.GetTempFileName();
        try
        {
            // Standard error points at the file for the call alone.
            int saved = dup(2);
            using (var file = File.OpenWrite(path))
            {
                // dup keeps a copy of descriptor 2, so dup2 can put it back before the file is
                // closed and read. The file's handle is used here as a descriptor.
                dup2((int)file.SafeFileHandle.DangerousGetHandle(), 2);
                Module1.TFLog(default, new Exception("disk full"), "Save failed");
                dup2(saved, 2);
                close(saved);
            }

            // A single line shows that the message and the exception text are joined with ": "
            // rather than printed apart.
            string[] lines = File.ReadAllLines(path);
            Assert.Single(lines);
            Assert.StartsWith("Save failed: ", lines[0]);
            Assert.Contains("disk full", lines[0]);
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void ToManagedStringKeepsEmbeddedNulsAndGivesEmptyForEmpty()
    {
        // A zeroed long is the 8-byte string slot. The length 3 is passed explicitly, so the NUL
        // in the middle counts as a character.
        long str = 0;
        fixed (char* chars = "a\0b")
        {
            Module1.Construct((ATL.ak*)&str, chars, 3);
        }

        Assert.Equal("a\0b", Module1.ToManagedString((ATL.ak*)&str));
        Module1.Destroy((ATL.ak*)&str);

        // With length 0, reading the string back gives an empty string.
        fixed (char* chars = "")
        {
            Module1.Construct((ATL.ak*)&str, chars, 0);
        }

        Assert.Equal("", Module1.ToManagedString((ATL.ak*)&str));
        Module1.Destroy((ATL.ak*)&str);
    }

    [Fact]
    public void WriteOfAnIntAndABoolLeavesFiveBytes()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");
        try
        {
            long stream = 0;
            Module1.Construct((tfio.FileWriteStream*)&stream);
            fixed (char* name = path)
            {
                Assert.True(Module1.Open((tfio.FileWriteStream*)&stream, name, default, null));
            }

            // The int is written little-endian as 4, 3, 2, 1 and the bool as the single byte 1,
            // which makes five bytes. Each Write returns the stream that the next one uses.
            int value = 0x01020304;
            bool flag = true;
            Module1.Write(Module1.Write((tfio.IWriteStream*)&stream, &value), &flag);
            Module1.Close((tfio.FileWriteStream*)&stream);
            Module1.Destroy((tfio.FileWriteStream*)&stream);

            Assert.Equal(new byte[] { 4, 3, 2, 1, 1 }, File.ReadAllBytes(path));
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void ShowApplicationMainFrameRestoresRaisesAndActivatesTheFrameAndSkipsAMissingOne()
    {
        // The host's frame: window handle, minimized, on top, active.
        nint* frame = stackalloc nint[] { 0x5A5A, 1, 0, 0 };
        // After the call the frame is no longer minimized (0), is on top (1) and is active (1),
        // and its handle is in the foreground.
        SetMainFrame(frame);
        Module1.ShowApplicationMainFrame();

        Assert.Equal(new nint[] { 0x5A5A, 0, 1, 1 }, new Span<nint>(frame, 4).ToArray());
        Assert.Equal(0x5A5A, GetForegroundWindow());

        // With no frame the call changes nothing, so the foreground window stays as before.
        SetMainFrame(null);
        Module1.ShowApplicationMainFrame();

        Assert.Equal(0x5A5A, GetForegroundWindow());
    }
}
