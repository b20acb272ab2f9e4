/*
 * Tests the file downloads against python's http.server on loopback port 18080, using the default
 * proxy. One test serves the repo's stubs folder and checks that each file named in
 * ListToDownload.txt arrives through both download methods. The other serves a list naming a file
 * the server lacks and expects an exception naming it.
 */
using System;
using System.IO;
using BSyncSetup.core;
using Xunit;

namespace BSyncSetup.Tests
{
    public class DownloadTests
    {
        static string NewFolder()
        {
            // The folder ends with a separator; the first test strips it to check that a folder
            // without one is accepted.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        }

        [Fact]
        public void ServiceFilesOfTheListArriveWithoutHide()
        {
            ProxyCredentials.Defaultproxy = true;
            string updates = Path.Combine(StandIn.RepoRoot, "stubs", "updates");
            // The base URI has no trailing slash, yet the listed files must still be fetched from
            // under updates/.
            var withoutslash = new Uri("http://127.0.0.1:18080/updates");

            using (new StandIn(18080, "-m http.server --bind 127.0.0.1 --directory stubs 18080"))
            {
                Assert.Equal(File.ReadAllText(Path.Combine(updates, "ListToDownload.txt")), DownloadFileUtils.DownloadFileContent(new Uri("http://127.0.0.1:18080/updates/ListToDownload.txt")));

                foreach (Func<string, Uri, bool> download in new Func<string, Uri, bool>[] { DownloadFileUtils.DownloadFiles, DownloadFileUtils.DownloadServiceFiles })
                {
                    string folder = NewFolder();
                    Assert.True(download(folder.TrimEnd(Path.DirectorySeparatorChar), withoutslash));
                    foreach (string listed in File.ReadAllLines(Path.Combine(updates, "ListToDownload.txt")))
                    {
                        // Each listed name is compared with the local file whose name has .hide
                        // removed, so served .hide files are saved under their plain name.
                        Assert.Equal(File.ReadAllText(Path.Combine(updates, listed)), File.ReadAllText(Path.Combine(folder, listed.Replace(".hide", ""))));
                    }
                }
            }
        }

        [Fact]
        public void AListedFileTheServerLacksFails()
        {
            ProxyCredentials.Defaultproxy = true;
            string served = NewFolder();
            Directory.CreateDirectory(served);
            File.WriteAllText(Path.Combine(served, "ListToDownload.txt"), "SemArquivo.dll\n");

            using (new StandIn(18080, "-m http.server --bind 127.0.0.1 --directory " + served + " 18080"))
            {
                var failed = Assert.Throws<Exception>(() => DownloadFileUtils.DownloadFiles(NewFolder(), new Uri("http://127.0.0.1:18080/")));
                Assert.Contains("Falha ao baixar o arquivo", failed.Message);
                Assert.Contains("SemArquivo.dll", failed.Message);
            }
        }
    }
}
