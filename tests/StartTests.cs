using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.Runtime;

namespace SolvaniaRenvevel.Tests
{
    /// <summary>
    /// The start as the host does it: example/Host runs as a child process with the sample
    /// plug-in, its standard input typed at the command line, its standard output read back.
    /// Only the unregistering of commands, which leaves nothing to see in the host's output, is
    /// checked in-process against the engine's stand-in.
    /// </summary>
    [TestClass]
    public class StartTests
    {
        [TestMethod]
        public void NetLoad_InitializesOnce_AndRunsStaticAndPerDocumentCommands()
        {
            string output = RunHost("HELLO\nCOUNT\nCOUNT\nNOSUCH\n");

            Assert.AreEqual(1, Occurrences(output, "Sample plug-in: Initialize"), output);
            Assert.IsTrue(output.IndexOf("Initialize") < output.IndexOf("Hello from the sample plug-in."), output);
            // The per-document command runs twice on the one instance made for the document.
            StringAssert.Contains(output, "COUNT: runs on this instance = 2");
            StringAssert.Contains(output, "Unknown command \"NOSUCH\".");
        }

        [TestMethod]
        public void Prompts_AnswerOk_None_Default_Error_AndCancelAtEndOfInput()
        {
            string output = RunHost("GREET\nAda Lovelace\nGREET\n\nDIST\n0,0\n3,4,12\nCOLOR\n\nADD\nforty\n" +
                "ANGLE\n90\nBOX\n0,0\n3,4\n0,3,4\n2\nBOX\n0,0\n3,4\n7\n12\nHALF\n\nHALF\n");

            StringAssert.Contains(output, "Hello, Ada Lovelace!");
            StringAssert.Contains(output, "No name given (None).");
            StringAssert.Contains(output, "Distance = 13, delta = (3, 4, 12)");
            StringAssert.Contains(output, "Color: Green (OK)");
            StringAssert.Contains(output, "ADD stopped: Error.");
            // An angle typed in degrees is in radians; a corner; a distance as a point from the
            // base point; an integer out of its limits is Error; a real's empty answer, its default.
            StringAssert.Contains(output, "Angle = 1.5707963267948966 radians = 90 degrees");
            StringAssert.Contains(output, "2 x box 3 by 4, height 5");
            StringAssert.Contains(output, "BOX stopped: Error.");
            StringAssert.Contains(output, "Half of 10 is 5");
            StringAssert.Contains(output, "HALF stopped: Cancel.");
        }

        [TestMethod]
        public void Unload_TerminatesThePlugInOnce_AfterItsCommands()
        {
            string output = RunHost("HELLO\n");

            Assert.AreEqual(1, Occurrences(output, "Sample plug-in: Terminate"), output);
            Assert.IsTrue(output.IndexOf("Terminate") > output.IndexOf("Hello from the sample plug-in."), output);
        }

        /// <summary>A static command of this assembly, which the test loads as a plug-in.</summary>
        public static class ProbeCommands
        {
            public static int Runs;

            [CommandMethod("STARTTESTPROBE")]
            public static void Probe()
            {
                Runs++;
            }
        }

        [TestMethod]
        public void Unload_UnregistersTheCommands()
        {
            var docs = pribemex.gcDocManagerPtr();
            ProbeCommands.Runs = 0;
            ExtensionLoader.ProcessAssembly(typeof(StartTests).Assembly);
            docs.sendStringToExecute(docs.mdiActiveDocument(), "STARTTESTPROBE", false, false, false);
            Assert.AreEqual(1, ProbeCommands.Runs);

            ExtensionLoader.Terminate();
            // Now the stand-in prints an unknown-command line instead of calling the command.
            docs.sendStringToExecute(docs.mdiActiveDocument(), "STARTTESTPROBE", false, false, false);
            Assert.AreEqual(1, ProbeCommands.Runs);
        }

        static int Occurrences(string text, string part)
        {
            return text.Split(part).Length - 1;
        }

        /// <summary>
        /// Runs `dotnet Host.dll Plugin.dll` (both built in the tests' configuration) with the
        /// given standard input and returns its standard output.
        /// </summary>
        static string RunHost(string input)
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            string configuration = dir.Parent.Name;
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "SolvaniaRenvevel.csproj")))
                dir = dir.Parent;
            Assert.IsNotNull(dir, "repository root not found above " + AppContext.BaseDirectory);
            string example = Path.Combine(dir.FullName, "example");

            var start = new ProcessStartInfo("dotnet")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardInputEncoding = new UTF8Encoding(false),
            };
            start.ArgumentList.Add(Path.Combine(example, "Host", "bin", configuration, "net10.0", "Host.dll"));
            start.ArgumentList.Add(Path.Combine(example, "Plugin", "bin", configuration, "net10.0", "Plugin.dll"));
            using (Process host = Process.Start(start))
            {
                var output = host.StandardOutput.ReadToEndAsync();
                var error = host.StandardError.ReadToEndAsync();
                host.StandardInput.Write(input);
                host.StandardInput.Close();
                if (!host.WaitForExit(60000))
                {
                    host.Kill(true);
                    Assert.Fail("the host did not end within 60 s");
                }
                Assert.AreEqual(0, host.ExitCode, error.Result);
                return output.Result;
            }
        }
    }
}
