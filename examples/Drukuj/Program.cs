/*
 * Reads all standard input and passes it as one string to Drukowanie.PrintText.
 */
using System;

public static class Program
{
    /// <summary>
    /// Runs the main thread in a single-threaded COM apartment.
    /// </summary>
    [STAThread]
    public static void Main()
    {
        // ReadToEnd blocks until input closes, so piped or redirected input is expected.
        Drukowanie.PrintText(Console.In.ReadToEnd());
    }
}
