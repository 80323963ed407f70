using System;
using System.IO;
using System.Text;
using Microsoft.Win32.SafeHandles;
using Solvania.Renvevel.Runtime;

namespace Sample.Host
{
    /// <summary>
    /// Does what the CAD host does with the library and no more: starts it, NETLOADs the plug-in
    /// named on the command line, sends each line of standard input to the active document as
    /// typed at the command line, and unloads the library at the end of input.
    /// Usage: Host PATH-TO-PLUGIN.dll &lt; commands
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: Host PATH-TO-PLUGIN.dll");
                return 2;
            }

            NorvaRioModule.initApp();
            RentaRoModule.initApp();
            NetLoad.LoadManagedDll(args[0]);

            // Redirected input is read through Console.OpenStandardInput(), whose reads move the
            // descriptor's shared offset just as the engine's reads do. A terminal is read as a
            // plain stream over descriptor 0, which, unlike the console stream, leaves the
            // terminal's line mode alone for the engine's prompts.
            using (Stream input = Console.IsInputRedirected
                ? Console.OpenStandardInput()
                : new FileStream(new SafeFileHandle((IntPtr)0, false), FileAccess.Read, 0))
            {
                string line;
                while ((line = ReadLine(input)) != null)
                {
                    Solvania.Renvevel.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument
                        .SendStringToExecute(line, true, false, true);
                }
            }

            RentaRoModule.uninitApp();
            NorvaRioModule.uninitApp();
            Console.WriteLine();
            return 0;
        }

        /// <summary>
        /// Reads one line byte by byte from the raw stream, so that nothing after its newline is
        /// taken away from the engine's prompts, which read the same standard input. Returns null
        /// at the end of input.
        /// </summary>
        static string ReadLine(Stream input)
        {
            var bytes = new MemoryStream();
            int b;
            while ((b = input.ReadByte()) != -1 && b != '\n')
                bytes.WriteByte((byte)b);
            if (b == -1 && bytes.Length == 0)
                return null;
            return Encoding.UTF8.GetString(bytes.ToArray()).TrimEnd('\r');
        }
    }
}
