using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace TelmeRa.Tests.Shared
{
    /// <summary>Runs stubs/unit.sh (start GT|GH|BCX [imagefile], or stop), found above the test's folder.</summary>
    internal static class UnitScript
    {
        public static void Run(string args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "unit.sh")))
            {
                // TrimEnd is needed because GetDirectoryName of a path ending in '/' returns that
                // same folder.
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            using (Process p = Process.Start("bash", Path.Combine(dir, "stubs", "unit.sh") + " " + args))
            {
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
        }
    }
}
