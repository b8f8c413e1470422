// Stand-in for the serial port adapter module (not the module's firmware): the command line
// that starts one (see SpaModule.cs).
//   SpaModule [--tcp <address>:<port>] [--pty] [--address <12 hex digits>] [--neighbours <n>]
// --tcp listens there for the toolbox's TCP connection, --pty makes a pseudo-terminal linked as
// /dev/ttyS<n> for its COM connection (the toolbox needs LD_PRELOAD=stubs/Pty/bin/libptyshim.so
// to open it), --neighbours adds n more modules in the air for inquiry, discovery and scan.
using System;
using System.Net;
using Mono.Unix;
using Mono.Unix.Native;

namespace Stubs
{
    static class Program
    {
        static int Main(string[] args)
        {
            string tcp = null, address = null;
            bool pty = false;
            int neighbours = 0;
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    switch (args[i])
                    {
                        case "--tcp": tcp = args[++i]; break;
                        case "--pty": pty = true; break;
                        case "--address": address = args[++i]; break;
                        case "--neighbours": neighbours = int.Parse(args[++i]); break;
                        default: throw new ArgumentException(args[i]);
                    }
                }
                if (tcp == null && !pty)
                    throw new ArgumentException("nothing to serve");
            }
            catch (Exception)
            {
                Console.Error.WriteLine("usage: SpaModule [--tcp <address>:<port>] [--pty] [--address <12 hex digits>] [--neighbours <n>]");
                return 2;
            }

            SpaModule module = new SpaModule(address);
            for (int i = 0; i < neighbours; i++)
            {
                SpaModule other = new SpaModule();
                Console.WriteLine("neighbour " + other.Address);
            }
            if (tcp != null)
            {
                int colon = tcp.LastIndexOf(':');
                module.ServeTcp(IPAddress.Parse(tcp.Substring(0, colon)), int.Parse(tcp.Substring(colon + 1)));
                Console.WriteLine("module " + module.Address + " listening on TCP " + tcp.Substring(0, colon) + ":" + module.Port);
            }
            if (pty)
            {
                module.ServePty();
                Console.WriteLine("module " + module.Address + " on serial port " + module.PortName);
            }

            // Runs until SIGINT or SIGTERM (also in the background, where SIGINT starts ignored),
            // then removes its /dev/ttyS<n> link.
            UnixSignal.WaitAny(new[] { new UnixSignal(Signum.SIGINT), new UnixSignal(Signum.SIGTERM) });
            module.Dispose();
            return 0;
        }
    }
}
