/*
 * Drives the module through its whole life. It checks the state that the static constructor
 * leaves, tears the module down through DomainUnload or Cleanup, and starts it again with Restart.
 * The exit list, the lock reference count and the start counters are all process-wide. Because of
 * that, every test that tears the module down restarts it in finally, so later tests find a
 * started module.
 */
using System;
using System.Collections.Generic;
using Xunit;

// The module's state is process-wide, so no test may run beside one that changes it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public unsafe class ModuleTests
{
    /// <summary>
    /// Exit functions must be static to be taken with &amp;, so the order they run in is recorded
    /// in this static list.
    /// </summary>
    static readonly List<string> ran = new List<string>();

    static void First() => ran.Add("first");

    static void Middle() => ran.Add("middle");

    static void Last() => ran.Add("last");

    /// <summary>
    /// Throws, so that running the exit list fails during cleanup.
    /// </summary>
    static void Fails() => throw new InvalidOperationException("exit function failed");

    // Starts the module again after a test has torn it down, the way the module constructor does.
    static void Restart()
    {
        // Runs the same Construct, Initialize and Destroy sequence as the static constructor, but
        // aka is not set.
        Module1.ResetUninitialized();
        b.LanguageSupport support;
        Module1.Construct(&support);
        try
        {
            Module1.Initialize(&support);
        }
        finally
        {
            Module1.Destroy(&support);
        }
    }

    [Fact]
    public void FirstUseStartsTheModule()
    {
        // After the static constructor akd is 1, one start not yet undone, and NeedsInitialization
        // is false because the process exit list is already set up.
        Assert.Equal(1, Module1.Initialized);
        Assert.True(Module1.IsInitializedFlag());
        Assert.True(Module1.IsDefaultDomain);
        Assert.True(Module1.akx != null);
        Assert.True(Module1.__onexitbegin_app_domain != null);
        Assert.Equal(1, Module1.akd);
        Assert.True(Module1.HasLockObject());
        Assert.False(Module1.NeedsInitialization());
    }

    [Fact]
    public void UnloadRunsTheExitListLastAddedFirstAndOnce()
    {
        ran.Clear();
        try
        {
            // More entries than the table's first room, so it has to grow.
            Module1._atexit_m(&First);
            // Adds 1 + 40 + 1 = 42 entries, so the room must have doubled to at least 42.
            for (int i = 0; i < 40; i++)
            {
                Module1._atexit_m(&Middle);
            }

            Module1._atexit_m(&Last);
            Assert.True(Module1.aky >= 42);

            // Entries are popped from the end, so "last" runs first and "first" runs at index 41.
            // The second unload finds akx null and returns at once, so the count stays 42.
            Module1.DomainUnload(null, EventArgs.Empty);
            Assert.Equal(42, ran.Count);
            Assert.Equal("last", ran[0]);
            Assert.Equal("first", ran[41]);
            Assert.True(Module1.akx == null);
            Assert.True(Module1.__onexitbegin_app_domain == null);
            Assert.False(Module1.HasLockObject());

            Module1.DomainUnload(null, EventArgs.Empty);
            Assert.Equal(42, ran.Count);
        }
        finally
        {
            Restart();
        }
    }

    [Fact]
    public void AFailureDuringCleanupKeepsBothFailures()
    {
        // Cleanup receives this as the first failure and then hits Fails while running the exit
        // list.
        var first = new Exception("start failed");
        Module1._atexit_m(&Fails);
        try
        {
            var thrown = Assert.Throws<b.ModuleLoadExceptionHandlerException>(() => Module1.Cleanup(null, first));
            Assert.Same(first, thrown.InnerException);
            Assert.IsType<InvalidOperationException>(thrown.NestedException);

            // The entry that threw is off the list, so finishing the teardown does not run it again.
            Module1.UninitializeDefaultDomain(null);
            Assert.False(Module1.HasLockObject());
        }
        finally
        {
            Restart();
        }
    }

    [Fact]
    public void TheLockLivesAsLongAsItsReferences()
    {
        // held is the number of references the started module already owns. The test adds one and
        // then releases held + 1, with i running from 0 to held, so the count reaches zero and the
        // lock is freed. Adding held back then restores the module's count.
        int held = Module1.LockRefCount;
        Module1.AddLockReference();
        Assert.Equal(held + 1, Module1.LockRefCount);
        Assert.True(Module1.TryEnterLock());
        Assert.True(Module1.TryExitLock());

        for (int i = 0; i <= held; i++)
        {
            Assert.True(Module1.HasLockObject());
            Module1.ReleaseLockReference();
        }

        Assert.False(Module1.HasLockObject());
        Assert.True(Module1.LockHandle == null);
        Assert.False(Module1.TryEnterLock());
        Assert.False(Module1.TryExitLock());

        for (int i = 0; i < held; i++)
        {
            Module1.AddLockReference();
        }

        Assert.Equal(held, Module1.LockRefCount);
    }
}
