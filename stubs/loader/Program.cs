// Stand-in for the SDK's loader services, which can't be had here (see README): run as
// `loader.exe bepldr8Service` for the easyPDF loader or `loader.exe becldr5Service` for the
// easyConverter loader. Like the service, it listens on its fixed pipe, connection after
// connection until it is ended; each client writes its tag and the 36 characters of a GUID, and
// the loader starts that product's helper, found as the client finds it through the registry, with
// the pipe and ready event names made from the GUID.
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Text;
using Microsoft.Win32;

namespace Stubs.Loader
{
    internal static class Program
    {
        private sealed class Service
        {
            public string Name, Pipe, Key, Value, DefaultFolder, Helper, HelperPipe, Ready;
            public char Tag;
        }

        private static readonly Service[] Services =
        {
            new Service
            {
                Name = "bepldr8Service", Pipe = "80561910-CE52-4A37-A6A0-64FD34F09586", Tag = 'O',
                Key = @"HKEY_LOCAL_MACHINE\SOFTWARE\TORMENEX Technologies\easyPDF 8", Value = "ProgramPath",
                DefaultFolder = @"c:\Program Files\Common Files\TORMENEX Technologies\easyPDF 8\",
                Helper = "bepproc.exe", HelperPipe = "TormenexEpPipe_", Ready = @"Global\TormenexEpReady_",
            },
            new Service
            {
                Name = "becldr5Service", Pipe = "628A6D53-65BA-44C2-8BBA-CE7C5241CB10", Tag = 'W',
                Key = @"HKEY_LOCAL_MACHINE\SOFTWARE\TORMENEX Technologies\easyConverter SDK 5", Value = "RtfPath",
                DefaultFolder = @"c:\Program Files\TORMENEX Technologies\easyConverter SDK 5\Rtf\",
                Helper = "beconv.exe", HelperPipe = "TormenexEcPipe_", Ready = @"Global\TormenexEcReady_",
            },
        };

        private static int Main(string[] args)
        {
            Service service = args.Length == 1 ? Array.Find(Services, s => s.Name == args[0]) : null;
            if (service == null)
            {
                Console.Error.WriteLine("usage: loader.exe bepldr8Service|becldr5Service");
                return 2;
            }
            // The next instance listens before the current one is let go, so a client that
            // connects meanwhile waits for it rather than reaching a closing instance.
            var server = new NamedPipeServerStream(service.Pipe, PipeDirection.InOut, NamedPipeServerStream.MaxAllowedServerInstances);
            while (true)
            {
                server.WaitForConnection();
                var next = new NamedPipeServerStream(service.Pipe, PipeDirection.InOut, NamedPipeServerStream.MaxAllowedServerInstances);
                using (server)
                {
                    byte[] message = new byte[37];
                    int read = 0;
                    for (int n; read < message.Length && (n = server.Read(message, read, message.Length - read)) > 0; )
                    {
                        read += n;
                    }
                    if (read == message.Length && message[0] == service.Tag)
                    {
                        Launch(service, Encoding.ASCII.GetString(message, 1, 36));
                    }
                }
                server = next;
            }
        }

        private static void Launch(Service service, string guid)
        {
            string folder = (string)Registry.GetValue(service.Key, service.Value + "64", string.Empty);
            if (string.IsNullOrEmpty(folder))
            {
                folder = (string)Registry.GetValue(service.Key, service.Value, string.Empty);
            }
            if (string.IsNullOrEmpty(folder))
            {
                folder = service.DefaultFolder;
            }
            var start = new ProcessStartInfo(Path.Combine(folder, service.Helper), service.HelperPipe + guid + " " + service.Ready + guid)
            {
                UseShellExecute = false,
                CreateNoWindow = true,
            };
            try
            {
                Process.Start(start).Dispose();
            }
            catch (Exception e)
            {
                // The client then fails to connect within its launch timeout.
                Console.Error.WriteLine(e.Message);
            }
        }
    }
}
