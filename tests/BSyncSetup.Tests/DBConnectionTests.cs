using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using BSyncSetup.core;
using Xunit;

namespace BSyncSetup.Tests
{
    public class DBConnectionTests : IDisposable
    {
        static readonly string Server = ConfigurationManager.AppSettings["Server"];
        static readonly string Database = ConfigurationManager.AppSettings["Database"];
        static readonly string User = ConfigurationManager.AppSettings["DBUser"];
        static readonly string Pass = ConfigurationManager.AppSettings["DBPass"];

        readonly StandIn sqlserver;

        public DBConnectionTests()
        {
            // A new GUID folder keeps each test's database files apart from those of earlier tests
            // and runs.
            string data = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            sqlserver = new StandIn(14330, "stubs/sqlserver.py --data " + data + " --create " + Database);
        }

        public void Dispose()
        {
            // Pooled connections are cleared before the server stops, so the next test's server on
            // the same port is not reached through stale pooled connections.
            SqlConnection.ClearAllPools();
            sqlserver.Dispose();
        }

        [Fact]
        public void TryDBConnectionWritesTheConnectionStringAndRefusesAMissingDatabase()
        {
            string folder = Path.GetDirectoryName(UtilsTests.CopySampleServiceConfig());
            string connectionname = ConfigurationManager.AppSettings["ConnectionName"];

            // TryDBConnection returns true on success and, as the next lines read back, writes a
            // user-and-password connection string into the service config in folder.
            Assert.True(DBConnectionUtils.TryDBConnection(folder, Server, Database, User, Pass, connectionname));
            string written = XElement.Load(Path.Combine(folder, "SELROZOQuartzWinService.exe.config")).Element("connectionStrings").Elements().Single().Attribute("connectionString").Value;
            Assert.Equal(string.Format("Data Source={0};Initial Catalog={1};Persist Security Info=True;User ID={2};Password={3}", Server, Database, User, Pass), written);

            var refused = Assert.Throws<Exception>(() => DBConnectionUtils.TryDBConnection(folder, Server, "NAOEXISTE", User, Pass, connectionname));
            Assert.Contains("Não foi possível se conectar ao Banco de dados", refused.Message);
        }

        [Fact]
        public void SyncParametersAreCreatedInsertedUpdatedAndRead()
        {
            var db = new DBConnectionUtils(User, Pass, Server, Database);
            var lastsync = new DateTime(2026, 12, 1, 8, 30, 15, 120);

            db.SetParameterValue("Cliente", lastsync);

            string[] tables = ConfigurationManager.AppSettings["Tables"].Split(';');
            Assert.Equal(new SyncConfigList().GetDefaultConfigList().Select(config => config.Key), tables);
            // After one set, the table holds exactly one row per configured table, so Cliente is
            // one of them rather than an extra row.
            Assert.Equal(tables.Length, db.GetRowCount("FLASH_PARAMETER"));
            Assert.Equal(lastsync, db.GetParameter("Cliente").DATEVALUE);
            // Default rows carry a date 3 × 365 = 1095 days before today; only the date part is
            // compared.
            Assert.Equal(DateTime.Today.AddDays(-365 * 3), db.GetParameter(tables.Last()).DATEVALUE.Value.Date);

            db.SetParameterValue("Versao", "1.0");
            string longvalue = new string('v', 9000);
            // A 9000-character value checks that the VarChar(MAX) VALUE column keeps it whole, and
            // that setting a string leaves DATEVALUE null.
            db.SetParameterValue("Versao", longvalue);
            db.SetParameterValue("Cliente", lastsync.AddDays(1));

            Assert.Equal(longvalue, db.GetParameter("Versao").VALUE);
            Assert.Null(db.GetParameter("Versao").DATEVALUE);
            Assert.Equal(lastsync.AddDays(1), db.GetParameter("Cliente").DATEVALUE);
            // Versao is the only row added; the repeated sets on Versao and Cliente update their
            // rows instead of inserting.
            Assert.Equal(tables.Length + 1, db.GetRowCount("FLASH_PARAMETER"));
        }

        [Fact]
        public void TableChecksCountRowsAndFindTriggers()
        {
            var db = new DBConnectionUtils(User, Pass, Server, Database);
            db.ExecuteCommand("create table Cliente (Id int, Nome varchar(50)) insert into Cliente values (1, 'Ana') insert into Cliente values (2, 'Rui')");

            Assert.Equal(2, db.GetRowCount("Cliente"));
            var rows = db.GetTableRows(new List<string> { "Cliente", "Inexistente" });
            // A missing table is not an error: GetTableRows reports it under a prefixed name with
            // 0 rows, in the order asked.
            Assert.Equal(new[] { "Cliente:2", "não achou Inexistente:0" }, rows.Select(r => r.Table + ":" + r.Rows));

            // HasTriggerLog finds a trigger that writes to LOGSYNC; before that trigger exists the
            // answer is false.
            Assert.False(db.HasTriggerLog("Cliente"));
            db.ExecuteCommand("create table LOGSYNC (Tabela varchar(50))");
            db.ExecuteCommand("create trigger TRGCliente on Cliente after insert as insert into LOGSYNC (Tabela) values ('Cliente')");
            Assert.True(db.HasTriggerLog("Cliente"));
        }
    }
}
