/*
 * Starts the newest built JobBoardServer.exe under Mono on a loopback port and exposes its base
 * URL once the process reports that it is listening. Dispose closes its stdin, which ends it, and
 * kills it if it has not exited within ten seconds.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace App1.Tests
{
    /// <summary>The back end's stand-in under Mono, on a free 127.0.0.1 port (or the one given); it ends with its stdin.</summary>
    sealed class Server : IDisposable
    {
        readonly Process process;

        public string Url { get; }

        public Server(int port = 0)
        {
            var root = AppContext.BaseDirectory;
            // Walks up from the test binaries to the directory holding App1.slnx.
            while (!File.Exists(Path.Combine(root, "App1.slnx")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            var exe = Directory.GetFiles(Path.Combine(root, "stubs/JobBoardServer/bin"), "JobBoardServer.exe", SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTimeUtc).First();
            if (port == 0)
                port = FreePort();
            process = Process.Start(new ProcessStartInfo("mono", $"{exe} {port} --until-stdin-closes")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false
            });
            string line;
            // Blocks until the listening line appears, so no test sends a request before the port
            // is open; reaching end of output first means the process exited.
            while ((line = process.StandardOutput.ReadLine()) != null && !line.StartsWith("listening on"))
            {
            }
            if (line == null)
                throw new InvalidOperationException("the server stand-in did not start");
            // The rest of stdout is drained in the background so that a full pipe cannot block the
            // server.
            System.Threading.Tasks.Task.Run(process.StandardOutput.ReadToEnd);
            Url = $"http://127.0.0.1:{port}/";
        }

        public static int FreePort()
        {
            // Port 0 lets the system pick an unused port, which is released at once so the server
            // or the app can bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            process.StandardInput.Close();
            if (!process.WaitForExit(10000))
                process.Kill();
        }
    }
}
