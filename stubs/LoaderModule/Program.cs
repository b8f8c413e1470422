// Stand-in for the firmware loader's module (not part of the program): the command line.
// `LoaderModule [--rescue]` opens a pty for the loader, prints its name and serves loads until Ctrl-C;
// --rescue starts in the processor's serial ISP instead of the application's AT mode.
using System;

namespace Stubs
{
    static class Program
    {
        static void Main(string[] args)
        {
            bool rescue = Array.IndexOf(args, "--rescue") >= 0;
            LoaderModule module = new LoaderModule(rescue);
            Console.WriteLine("Module stand-in ({0} mode) on {1}", rescue ? "rescue" : "normal", module.PortName);
            Console.CancelKeyPress += delegate { module.Dispose(); Environment.Exit(0); };
            module.Run();
        }
    }
}
