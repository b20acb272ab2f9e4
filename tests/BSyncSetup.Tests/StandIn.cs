using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BSyncSetup.Tests
{
    /// <summary>A stand-in of stubs/ run with python3 for one test, on this machine's loopback.</summary>
    public sealed class StandIn : IDisposable
    {
        /// <summary>
        /// Five levels up from the test output folder is taken as the repo root, where stubs/
        /// lives.
        /// </summary>
        public static readonly string RepoRoot = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", ".."));

        readonly Process process;

        public StandIn(int port, string arguments)
        {
            process = Process.Start(new ProcessStartInfo("python3", arguments) { WorkingDirectory = RepoRoot, UseShellExecute = false });

            // Polls every 100 ms for up to 15 s; a python3 that exits early fails the test at
            // once.
            for (var started = Stopwatch.StartNew(); started.Elapsed < TimeSpan.FromSeconds(15); Thread.Sleep(100))
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    return;
                }
                catch (SocketException)
                {
                    Assert.False(process.HasExited, "python3 " + arguments + " stopped");
                }
            }
            Dispose();
            throw new TimeoutException("python3 " + arguments + " is not listening on " + port);
        }

        public void Dispose()
        {
            if (!process.HasExited)
                process.Kill();
            process.WaitForExit();
        }
    }
}
