// Starts DPFilterTester.exe's own entry point with the DataReceived pump running beside it.
// Usage, from the program's output folder: mono Launcher.exe DPFilterTester.exe
using System;
using System.IO;
using System.Reflection;

namespace DPFilterTester.Launcher
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string programPath = Path.GetFullPath(args.Length > 0 ? args[0] : "DPFilterTester.exe");
            // The program's libraries stand beside it, not beside the launcher.
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string path = Path.Combine(Path.GetDirectoryName(programPath), new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(path) ? Assembly.LoadFrom(path) : null;
            };
            Assembly program = Assembly.LoadFrom(programPath);
            DataReceivedPump.Start();
            MethodInfo entryPoint = program.EntryPoint;
            entryPoint.Invoke(null, entryPoint.GetParameters().Length == 0 ? null : new object[] { new string[0] });
        }
    }
}
