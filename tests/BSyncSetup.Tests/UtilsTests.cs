/*
 * Tests the service config edits on a fresh copy of the sample config in a temporary folder,
 * reading the file back with LINQ to XML after each change. It also checks both connection string
 * forms, that the string cipher round-trips, and that AddSetting writes into the test program's
 * own config file.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using BSyncSetup.core;
using Xunit;

namespace BSyncSetup.Tests
{
    public class UtilsTests
    {
        internal static string CopySampleServiceConfig()
        {
            // A GUID folder per copy keeps tests from editing the same file, and the file name is
            // the one the connection test reads back from the folder.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "SELROZOQuartzWinService.exe.config");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SELROZOQuartzWinService.exe.config"), path);
            return path;
        }

        static string AppSetting(string path, string key)
        {
            // Single throws if a key is missing or repeated, so each edit must leave exactly one
            // entry per key.
            return XElement.Load(path).Element("appSettings").Elements().Single(e => (string)e.Attribute("key") == key).Attribute("value").Value;
        }

        static XElement ConnectionString(string path)
        {
            // The sample config is expected to hold exactly one connection string.
            return XElement.Load(path).Element("connectionStrings").Elements().Single();
        }

        [Fact]
        public void ServiceConfigEditsAreWrittenToTheFile()
        {
            string path = CopySampleServiceConfig();

            Utils.ChangeServiceNameInAppConfig(path, "SELROZOQuartzWinService");
            Utils.AddContractElement(path, "CT-0001");
            Utils.ChangeDllsJobsName(path, "SyncJobs.dll");
            Utils.ChangeServiceType(path, ServiceType.DataBaseJobStore);
            Utils.ChangeBrivoraWSAsmx(path, "http://127.0.0.1:18081/sync.asmx");
            Utils.ChangeUpdateServerPaths(path, "http://127.0.0.1:18080/");

            Assert.Equal("SELROZOQuartzWinService", AppSetting(path, "ServiceName"));
            Assert.Equal("CT-0001", AppSetting(path, "Contract"));
            Assert.Equal("SyncJobs.dll", AppSetting(path, "DllJob"));
            // The enum is not written by its name: DataBaseJobStore is stored as DataBaseService
            // and RamJobStore as RAMJobStore.
            Assert.Equal("DataBaseService", AppSetting(path, "ServiceType"));
            Assert.Equal("http://127.0.0.1:18080/", AppSetting(path, "UpdateServerPaths"));
            // The web service address goes into the single endpoint element, not into appSettings.
            Assert.Equal("http://127.0.0.1:18081/sync.asmx", XElement.Load(path).Descendants("endpoint").Single().Attribute("address").Value);

            Utils.ChangeServiceType(path, ServiceType.RamJobStore);
            Assert.Equal("RAMJobStore", AppSetting(path, "ServiceType"));
        }

        [Fact]
        public void ConnectionStringTakesUserAndPasswordOrTrustedConnection()
        {
            string path = CopySampleServiceConfig();

            Utils.ChangeConnectionString(path, "SyncConnection", "sa", "secret", "127.0.0.1,14330", "BSYNC");
            Assert.Equal("Data Source=127.0.0.1,14330;Initial Catalog=BSYNC;Persist Security Info=True;User ID=sa;Password=secret", ConnectionString(path).Attribute("connectionString").Value);

            // An empty user and password switch the string to Trusted_Connection and drop Persist
            // Security Info.
            Utils.ChangeConnectionString(path, "SyncConnection", "", "", "srv", "BSYNC");
            Assert.Equal("Data Source=srv;Initial Catalog=BSYNC;Trusted_Connection=True;", ConnectionString(path).Attribute("connectionString").Value);
            Assert.Equal("System.Data.SqlClient", ConnectionString(path).Attribute("providerName").Value);
        }

        [Fact]
        public void PasswordCipherRoundTrips()
        {
            string encrypted = Utils.EncryptString("s3nh@ çã");

            // The cipher's output must differ from the input and decrypt back to it, including the
            // space and accented characters.
            Assert.NotEqual("s3nh@ çã", encrypted);
            Assert.Equal("s3nh@ çã", Utils.DecryptString(encrypted));
        }

        [Fact]
        public void AddSettingWritesTheProgramsOwnConfig()
        {
            string key = "Setting" + Guid.NewGuid().ToString("N");

            AppConfigUtils.AddSetting(key, "valor");

            // Opens the running test host's exe config to confirm that the new key reached the
            // file on disk, not only memory.
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            Assert.Contains(key, File.ReadAllText(config.FilePath));
            Assert.Equal("valor", config.AppSettings.Settings[key].Value);
        }
    }
}
