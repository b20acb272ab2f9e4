/*
 * Downloads a set of files from a web folder. A ListToDownload.txt manifest at the base URI names
 * one relative path per line, and each entry is fetched into a local folder. Every request uses
 * the proxy settings held in the static ProxyCredentials, which have to be set before downloading.
 * DownloadFiles also creates the target folder and an empty quartz_jobs.config under c:\temp,
 * while DownloadServiceFiles only fetches the files.
 */
using System;
using System.IO;
using System.Net;

namespace BSyncSetup.core
{
    public class DownloadFileUtils
    {
        public static string ServiceName = @"SELROZOQuartzWinService";

        public static bool DownloadFiles(string pathtosave, Uri downloadfrom)
        {
            downloadfrom = new Uri(GetDownloadFrom(downloadfrom.ToString()));

            if (!Directory.Exists(pathtosave))
            {
                Directory.CreateDirectory(pathtosave);
            }

            CreateQuartzTempFile();

            var downloadfromlist = new Uri(downloadfrom, "ListToDownload.txt");

            string content = DownloadFileContent(downloadfromlist);

            // Splitting on both CR and LF and dropping empty entries handles Windows and Unix line
            // endings and also skips blank lines.
            foreach (var item in content.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries))
            {
                DownloadFile(new Uri(downloadfrom, item), pathtosave);
            }

            return true;
        }

        public static bool DownloadServiceFiles(string pathtosave, Uri EndPoint)
        {
            EndPoint = new Uri(GetDownloadFrom(EndPoint.ToString()));

            Uri EndPointDownload = new Uri(EndPoint, @"ListToDownload.txt");

            string content = DownloadFileContent(EndPointDownload);

            foreach (var item in content.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries))
            {
                DownloadFile(new Uri(EndPoint, item), pathtosave);
            }

            return true;
        }

        private static void DownloadFile(Uri fileuri, string path)
        {
            WebClient client = new WebClient();

            // With Defaultproxy the client sends the current Windows credentials. Otherwise an
            // explicit proxy, bypassed for local addresses, gets the stored user and password,
            // with null values replaced by empty strings.
            if (ProxyCredentials.Defaultproxy)
            {
                client.UseDefaultCredentials = ProxyCredentials.Defaultproxy;
            }
            else
            {
                client.Proxy = new WebProxy(ProxyCredentials.Proxy ?? string.Empty, true);
                client.Credentials = new NetworkCredential(ProxyCredentials.User ?? string.Empty, ProxyCredentials.Pass ?? string.Empty);
                client.Proxy.Credentials = client.Credentials;
            }

            try
            {
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }

                string filename = Path.Combine(path, Path.GetFileName(fileuri.ToString()));

                // Entries listed with a .hide extension are saved without it, so app.dll.hide is
                // written as app.dll.
                if (Path.GetExtension(filename).Equals(".hide"))
                {
                    filename = filename.Replace(".hide", string.Empty);
                }

                // WebClient.DownloadFile overwrites any existing file with the same name.
                client.DownloadFile(fileuri, filename);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Falha ao baixar o arquivo {0}.\n{1}.", fileuri, ex.Message));
            }
        }

        public static string DownloadFileContent(Uri fileuri)
        {
            WebClient client = new WebClient();

            if (ProxyCredentials.Defaultproxy)
            {
                client.UseDefaultCredentials = ProxyCredentials.Defaultproxy;
            }
            else
            {
                client.Proxy = new WebProxy(ProxyCredentials.Proxy ?? string.Empty, true);
                client.Credentials = new NetworkCredential(ProxyCredentials.User ?? string.Empty, ProxyCredentials.Pass ?? string.Empty);
                client.Proxy.Credentials = client.Credentials;
            }

            // NoCacheNoStore makes each call fetch a fresh copy of the manifest instead of a
            // cached one.
            client.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
            return client.DownloadString(fileuri);
        }

        private static void CreateQuartzTempFile()
        {
            string tempdir = @"c:\temp\";

            if (!Directory.Exists(tempdir))
            {
                Directory.CreateDirectory(tempdir);
            }

            // File.Create truncates an existing file, so this always leaves an empty
            // c:\temp\quartz_jobs.config. Close releases the handle at once.
            File.Create(Path.ChangeExtension(Path.Combine(tempdir, @"quartz_jobs"), @".config")).Close();
        }

        private static string GetDownloadFrom(string downloadfrom)
        {
            if (!downloadfrom.EndsWith("/"))
            {
                return downloadfrom + "/";
            }

            return downloadfrom;
        }
    }

    /// <summary>
    /// Process-wide proxy settings read by both download paths whenever a WebClient is set up.
    /// </summary>
    public static class ProxyCredentials
    {
        public static string Proxy { get; set; }
        public static string User { get; set; }
        public static string Pass { get; set; }

        public static bool Defaultproxy { get; set; }
    }
}
