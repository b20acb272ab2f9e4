/*
 * Removes and installs a Windows service whose executable sits in a given folder, using the .NET
 * managed installer and a ServiceController. Removal first stops a running service, waiting up to
 * one minute, and then uninstalls the executable. A service that cannot be found counts as already
 * removed. Installation registers the executable, starts the named service and waits up to three
 * minutes for it to reach Running. ServiceExists checks whether the service exists by opening its
 * handle, and RemoveWinService uses it to tell a missing service apart from other failures.
 */
using System;
using System.ServiceProcess;
using System.IO;

namespace DSKPlusSetup.core
{
    public class WinServiceUtils
    {
        /// <summary>
        /// Returns true both after an uninstall and when the service was absent. Every other
        /// failure is rethrown as a plain Exception, and that includes the stop failure thrown
        /// below, which the general catch wraps a second time.
        /// </summary>
        public static bool RemoveWinService(string path, string servicename)
        {
            ServiceController sc = null;
            string srvpath = Path.Combine(path, @"SELROZOQuartzWinService.exe");

            try
            {
                sc = new ServiceController(servicename);

                // Reading Status throws InvalidOperationException when no service has this name,
                // and the filtered catch below turns that into success.
                if (sc.Status == ServiceControllerStatus.Running)
                {
                    try
                    {
                        sc.Stop();

                        sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromMinutes(1));
                    }
                    catch (Exception stopsrv)
                    {
                        throw new Exception(string.Format("{0}\n{1}", @"Falha ao parar o Serviço", stopsrv.Message));
                    }
                }

                // The /u switch makes InstallHelper uninstall the installers in the executable. It
                // also runs when the service was already stopped.
                System.Configuration.Install.ManagedInstallerClass.InstallHelper(new string[] { @"/u", srvpath });

            }
            catch (InvalidOperationException) when (!ServiceExists(servicename))
            {
                return true;
            }
            catch (Exception undoerr)
            {
                throw new Exception(string.Format("{0}-{1}", @"O serviço não existe.", undoerr.Message));
            }
            finally
            {
                if (sc != null)
                    sc.Dispose();
            }

            return true;
        }

        public static bool TryToInstallService(string path, string servicename)
        {            
            string srvpath = Path.Combine(path, @"SELROZOQuartzWinService.exe");

            System.Configuration.Install.ManagedInstallerClass.InstallHelper(new string[] { srvpath });

            using (ServiceController sc = new ServiceController(servicename))
            {
                sc.Start();

                try
                {
                    sc.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromMinutes(3));
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("\n{0}{1}", "Não foi possível iniciar o Serviço.\n", ex.ToString()));
                }
            }

            return true;
        }

        public static bool ServiceExists(string servicename)
        {
            try
            {
                using (ServiceController sc = new ServiceController(servicename))
                using (System.Runtime.InteropServices.SafeHandle handle = sc.ServiceHandle)
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
