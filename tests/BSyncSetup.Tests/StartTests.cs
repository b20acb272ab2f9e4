using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

namespace BSyncSetup.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheSetupStopsAtTheRefusedContract()
        {
            string data = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

            using (new StandIn(18081, "stubs/contractws.py"))
            using (new StandIn(14330, "stubs/sqlserver.py --data " + data + " --create " + ConfigurationManager.AppSettings["Database"]))
            using (new StandIn(18080, "-m http.server --bind 127.0.0.1 --directory stubs/updates 18080"))
            {
                var start = new ProcessStartInfo("mono", "BSyncSetup.exe")
                {
                    WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    StandardOutputEncoding = Encoding.UTF8
                };
                using (var setup = Process.Start(start))
                {
                    // Standard output is read to the end before WaitForExit, so a full pipe cannot
                    // stall the setup while the test waits for it.
                    string output = setup.StandardOutput.ReadToEnd();
                    setup.WaitForExit();

                    Assert.Equal(1, setup.ExitCode);
                    Assert.Contains("Falha ao fazer a validação do contrato!", output);
                    Assert.Contains(ConfigurationManager.AppSettings["Contract"], output);
                }
            }
        }
    }
}
