/*
 * Checks Module1's small helpers one at a time by laying out each native value in a stack local,
 * casting its address to the marker type the helper expects, and reading the raw bits back
 * afterwards. No test relies on another one's state, except that one test changes the static entry
 * reason and puts it back in a finally block. Null marker pointers are passed where a parameter
 * only chooses the overload.
 */
using System.Collections.Generic;
using System.Reflection;
using Xunit;

public unsafe class HelperTests
{
    [Fact]
    public void HandleSlotRootsItsTargetUntilFreed()
    {
        // A zeroed long is the 8-byte dn slot. AllocHandle leaves it with no target, and
        // FreeHandle writes it back to 0.
        long slot = 0;
        Module1.AllocHandle((dn*)&slot);
        Assert.Null(Module1.GetTarget((dn*)&slot));

        var value = new List<string> { "macro" };
        Module1.SetTarget((dn*)&slot, value);
        Assert.Same(value, Module1.GetTarget((dn*)&slot));

        Module1.FreeHandle((dn*)&slot);
        Assert.Equal(0, slot);
    }

    [Fact]
    public void FlagsAreSetAndClearedOneAtATime()
    {
        // -1 sets all 32 bits, so the 0 that follows shows InitializeFlags overwrites the whole
        // word.
        int word = -1;
        Module1.InitializeFlags((TFlex.ap*)&word);
        Assert.Equal(0, word);
        Module1.InitializeFlags((TFlex.ap*)&word, (Project.Flag)0b1010);
        Assert.Equal(0b1010, word);

        // 0b1010 OR 0b0100 gives 0b1110, and clearing 0b1000 then leaves 0b0110.
        Module1.SetFlag((TFlex.ap*)&word, (Project.Flag)0b0100, true);
        Assert.Equal(0b1110, word);
        Module1.SetFlag((TFlex.ap*)&word, (Project.Flag)0b1000, false);
        Assert.Equal(0b0110, word);

        Assert.True(Module1.HasFlag((TFlex.ap*)&word, (Project.Flag)0b0110));
        Assert.False(Module1.HasFlag((TFlex.ap*)&word, (Project.Flag)0b0011));
    }

    [Fact]
    public void MaxAndMinCompareUnsignedAndKeepTheLeftOnATie()
    {
        // ulong.MaxValue would be -1 if read as signed, so Max picking it shows an unsigned
        // compare. On equal values both Max and Min return the left pointer.
        ulong big = ulong.MaxValue, one = 1, otherOne = 1;
        Assert.True(Module1.Max(&big, &one) == &big);
        Assert.True(Module1.Min(&big, &one) == &one);
        Assert.True(Module1.Max(&one, &otherOne) == &one);
        Assert.True(Module1.Min(&one, &otherOne) == &one);
    }

    [Fact]
    public void LessIsSignedOnlyForInt()
    {
        int minusOne = -1, plusOne = 1;
        Assert.True(Module1.Less((std.bh*)null, &minusOne, &plusOne));

        // 0x80000000 is negative as an int, so the false result shows the uint overload compares
        // unsigned.
        uint high = 0x80000000, low = 1;
        Assert.False(Module1.Less((std.hd*)null, &high, &low));
        Assert.True(Module1.Less((std.hd*)null, &low, &high));

        ulong top = ulong.MaxValue, bottom = 1;
        Assert.False(Module1.Less((std.ek*)null, &top, &bottom));
    }

    [Fact]
    public void ExchangeReturnsTheOldValueAndSwapTradesThem()
    {
        // Exchange stores the second value into the first and returns the first's old value.
        bool flag = true, cleared = false;
        Assert.True(Module1.Exchange(&flag, &cleared));
        Assert.False(flag);

        byte a = 1, b = 2;
        byte* pa = &a, pb = &b, next = &b;
        Assert.True(Module1.Exchange(&pa, (void**)&next) == &a);
        Assert.True(pa == &b);

        ulong left = 3, right = ulong.MaxValue;
        Module1.Swap(&left, &right);
        Assert.Equal(ulong.MaxValue, left);
        Assert.Equal(3ul, right);

        pa = &a;
        Module1.Swap(&pa, &pb);
        Assert.True(pa == &b && pb == &a);
    }

    [Fact]
    public void ResolveMethodPointerTurnsATokenIntoACallableMethod()
    {
        // The method's metadata token travels in a pointer-typed argument, and the returned
        // pointer is called directly.
        int token = typeof(Module1).GetMethod(nameof(Module1.MaxInt64), BindingFlags.Static | BindingFlags.NonPublic).MetadataToken;
        var method = (delegate*<long>)Module1.ResolveMethodPointer((delegate*<void*>)(nint)token);
        Assert.Equal(long.MaxValue, method());
    }

    [Fact]
    public void ManagedCodeIsUnsafeOnlyForProcessAttachAndDetach()
    {
        // The reason is process-wide static state, so it is saved here and restored in finally.
        uint reason = Module1.__scrt_native_dllmain_reason;
        try
        {
            Assert.True(Module1.__scrt_is_safe_for_managed_code());
            Module1.__scrt_native_dllmain_reason = 0;
            Assert.False(Module1.__scrt_is_safe_for_managed_code());
            Module1.__scrt_native_dllmain_reason = 1;
            Assert.False(Module1.__scrt_is_safe_for_managed_code());
            Module1.__scrt_native_dllmain_reason = 2;
            Assert.True(Module1.__scrt_is_safe_for_managed_code());
        }
        finally
        {
            Module1.__scrt_native_dllmain_reason = reason;
        }
    }

    [Fact]
    public void DestroyingAnEmptyOwnerDoesNotReachTheNativeHalf()
    {
        // A zeroed slot is an owner that holds nothing.
        long owner = 0;
        Module1.Destroy((std.dc*)&owner);
        Assert.Equal(0, owner);
    }
}
