using System;
using System.IO;
using System.Reflection;

namespace Tests
{
    static class Programs
    {
        // Where the build put the programs and this test assembly.
        public static readonly string BinDir = Path.GetDirectoryName(typeof(Programs).Assembly.Location);

        // A new empty folder under the temporary folder, for a test's files.
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        // Runs a program's Main as its command line would, and returns what it printed.
        public static string Run(string program, params string[] args)
        {
            // Loaded by assembly name, so the program must be built beside the test assembly. Each
            // call invokes the same Main again in this process.
            MethodInfo main = Assembly.Load(program).EntryPoint;
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            // Console.Out is process-wide. It is restored in finally even when Main throws.
            Console.SetOut(output);
            try
            {
                // Main's string[] is passed as its single argument. What Main returns is ignored;
                // only the printed text comes back.
                main.Invoke(null, new object[] { args });
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        // Runs a program's Main from the folder given, as a command line started there would.
        public static string RunIn(string folder, string program, params string[] args)
        {
            string current = Environment.CurrentDirectory;
            // The current folder is process-wide too. It is put back in finally.
            Environment.CurrentDirectory = folder;
            try
            {
                return Run(program, args);
            }
            finally
            {
                Environment.CurrentDirectory = current;
            }
        }
    }
}
