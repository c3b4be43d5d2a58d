// Runs the example program as a user does: its own PlayerPrefs file, a fixed seed, commands on
// standard input; gives back what it printed and what it saved.
using System.Diagnostics;

public sealed class Game : IDisposable
{
    /// <summary>
    /// Each Game has its own file, so tests running side by side never share a save.
    /// </summary>
    public readonly string Prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N") + ".txt");

    public Game(string shippedPrefs = null)
    {
        // The shipped file is copied, never changed. With no file the game starts as on a first
        // run.
        if (shippedPrefs != null) File.Copy(Path.Combine(AppContext.BaseDirectory, "data", shippedPrefs), Prefs);
    }

    public string Run(params string[] commands)
    {
        string dll = Path.Combine(AppContext.BaseDirectory, "example.dll");
        var info = new ProcessStartInfo("dotnet", $"\"{dll}\" --prefs \"{Prefs}\" --seed 7")
        {
            RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false,
        };
        using Process p = Process.Start(info);
        // Output is read in the background before any input is written, so a full output pipe
        // cannot stall the game while commands are still being sent.
        Task<string> output = p.StandardOutput.ReadToEndAsync();
        foreach (string c in commands) p.StandardInput.WriteLine(c);
        // Closing input ends the command stream so the game can exit.
        p.StandardInput.Close();
        p.WaitForExit();
        string text = output.Result;
        // An exception printed anywhere fails the test.
        Assert.DoesNotContain("Exception", text);
        return text;
    }

    // What PlayerPrefs holds under a key, as saved in the file ("" when absent).
    public string Saved(string key) =>
        File.ReadLines(Prefs).Select(l => l.Split('\t')).Where(f => f[0] == key).Select(f => f[2]).FirstOrDefault() ?? "";

    // What each "show" printed, in order (every screen keeps the top background first in its list).
    public static string[] Shows(string output) => output.Split("vars.background_top (").Skip(1).ToArray();

    public void Dispose() => File.Delete(Prefs);
}
