/*
 * Installs a Windows service using the settings in the program's own config. It checks the
 * contract, downloads the service files through the configured proxy, tests the database
 * connection, edits the downloaded service config, and then replaces any installed service of the
 * same name. The steps run in order inside one try block, so the first step that throws stops the
 * rest. In that case its message is printed and the exit code is 1; only a full run prints the
 * success line and returns 0.
 */
using System;
using System.Configuration;
using System.IO;
using BSyncSetup.core;
using DSKPlusSetup.core;

namespace BSyncSetup
{
    static class Program
    {
        static int Main()
        {
            var settings = ConfigurationManager.AppSettings;
            string installpath = settings["InstallPath"];

            try
            {
                CodexContractWSUtils.IsValidContract(settings["User"], settings["Pass"], settings["Contract"]);

                ProxyCredentials.Proxy = settings["Proxy"];
                ProxyCredentials.User = settings["ProxyUser"];
                ProxyCredentials.Pass = settings["ProxyPass"];
                // An empty or missing Proxy setting makes Defaultproxy true, so the download goes
                // through the default proxy.
                ProxyCredentials.Defaultproxy = string.IsNullOrEmpty(ProxyCredentials.Proxy);
                DownloadFileUtils.DownloadFiles(installpath, new Uri(settings["UpdateServerPaths"]));

                DBConnectionUtils.TryDBConnection(installpath, settings["Server"], settings["Database"], settings["DBUser"], settings["DBPass"], settings["ConnectionName"]);

                string serviceconfig = Path.Combine(installpath, @"SELROZOQuartzWinService.exe.config");
                Utils.ChangeServiceNameInAppConfig(serviceconfig, DownloadFileUtils.ServiceName);
                Utils.AddContractElement(serviceconfig, settings["Contract"]);
                Utils.ChangeDllsJobsName(serviceconfig, settings["DllJob"]);
                // Enum.Parse throws on a missing or unknown ServiceType value, which ends the run
                // through the catch with exit code 1.
                Utils.ChangeServiceType(serviceconfig, (ServiceType)Enum.Parse(typeof(ServiceType), settings["ServiceType"]));
                Utils.ChangeBrivoraWSAsmx(serviceconfig, settings["BrivoraWS"]);
                Utils.ChangeUpdateServerPaths(serviceconfig, settings["UpdateServerPaths"]);

                if (WinServiceUtils.ServiceExists(DownloadFileUtils.ServiceName))
                {
                    WinServiceUtils.RemoveWinService(installpath, DownloadFileUtils.ServiceName);
                }

                WinServiceUtils.TryToInstallService(installpath, DownloadFileUtils.ServiceName);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return 1;
            }

            Console.WriteLine("Serviço {0} instalado com sucesso.", DownloadFileUtils.ServiceName);
            return 0;
        }
    }
}
