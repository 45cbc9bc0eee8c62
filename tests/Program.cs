using System;
using System.IO;
using System.Reflection;

namespace 天天抽奖软件.Tests
{
    static class Program
    {
        /// <summary>
        /// Runs NUnit in this process, so Application.StartupPath, where the helpers keep Ini\ and
        /// Result\, is this exe's folder. Returns the number of failures.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Ini"));
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Result"));
            return NUnit.ConsoleRunner.Runner.Main(new string[] { Assembly.GetExecutingAssembly().Location, "-domain=None", "-nothread", "-noresult", "-nologo", "-labels" });
        }
    }
}
