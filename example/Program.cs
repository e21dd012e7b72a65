using System;

// Does the host's part: its first use of Module1 starts the module, and when the process exits the
// module's unload runs the exit list.
internal static unsafe class Program
{
    private static void Main()
    {
        Module1._atexit_m(&AtExit);
        Console.WriteLine($"Initialized: {Module1.Initialized}");
        Console.WriteLine($"IsDefaultDomain: {Module1.IsDefaultDomain}");
        Console.WriteLine($"Lock exists: {Module1.HasLockObject()}");
    }

    private static void AtExit()
    {
        Console.WriteLine("The host's exit function ran from the module's exit list.");
    }
}
