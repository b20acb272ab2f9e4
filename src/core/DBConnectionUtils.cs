/*
 * Wraps a SQL Server connection used by the setup. Connection strings are built from user,
 * password, server and database, with Windows integrated security used when both credentials are
 * empty. An instance opens its connection in the constructor and keeps it for row counts, trigger
 * checks, raw commands, and reads and writes of the FLASH_PARAMETER table through a LINQ to SQL
 * data context, and Dispose releases it. The static TryDBConnection opens its own short-lived
 * connection to validate the settings and then writes them into the service configuration file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using BSyncSetup.model;
using System.IO;
using System.Configuration;
using System.Windows.Forms;

namespace BSyncSetup.core
{
    public class DBConnectionUtils : IDisposable
    {
        private string User;
        private string Pass;
        private string Server;
        private string Database;

        /// <summary>
        /// Opened in the constructor and shared by every instance method and by each data context
        /// built on it, so the instance has to be disposed when the caller is done.
        /// </summary>
        private SqlConnection connection;

        public DBConnectionUtils(string user, string pass, string server, string database)
        {
            this.User = user;
            this.Pass = pass;
            this.Server = server;
            this.Database = database;

            this.connection = GetConnection(user, pass, server, database);
            this.connection.Open();

        }


        /// <summary>
        /// Validation runs in two stages so the error message separates a failed connection from a
        /// failed query. The config file is updated only after both stages succeed, and a null or
        /// empty path skips that step.
        /// </summary>
        public static bool TryDBConnection(string path, string server, string database, string user, string pass, string StrConnectionName)
        {
            SqlConnection connection = DBConnectionUtils.GetConnection(user, pass, server, database);

            try
            {
                connection.Open();
            }
            catch (SqlException SqlEx)
            {
                throw new Exception(string.Format("Não foi possível se conectar ao Banco de dados \n\n{0}", SqlEx.Message));
            }

            try
            {
                string sql = @"select getdate()";
                var cmd = new SqlCommand(sql, connection);
                // ExecuteNonQuery on a select still sends the statement to the server, which is
                // enough to show the login can run queries. The result itself is ignored.
                cmd.ExecuteNonQuery();
            }
            catch
            {
                throw new Exception(string.Format("Não conseguiu autenticar o usuário {0}.", user));
            }
            finally
            {
                connection.Close();
            }

            if (!string.IsNullOrEmpty(path))
            {
                Utils.ChangeConnectionString(System.IO.Path.Combine(path, @"SELROZOQuartzWinService.exe.config"), StrConnectionName, user, pass, server, database);
            }

            return true;
        }

        public void ExecuteCommand(string command)
        {
            var cmd = connection.CreateCommand();
            cmd.CommandText = command;
            // CommandTimeout is counted in seconds, so ten minutes gives 600.
            cmd.CommandTimeout = (int)TimeSpan.FromMinutes(10).TotalSeconds;

            cmd.ExecuteNonQuery();
        }

        public FLASH_PARAMETER GetParameter(string parameter)
        {
            using (var dc = new DataClasses1DataContext(connection))
            {
                // First throws when no row has this name, whereas the setters below insert a
                // missing row.
                return dc.FLASH_PARAMETERs.Where(item => item.PARAMETER == parameter).First();
            }


        }

        /// <summary>
        /// Works as an upsert. It creates the table when it is missing, then either inserts a new
        /// row holding only the date or updates the existing row's date, and saves both cases with
        /// one SubmitChanges.
        /// </summary>
        public void SetParameterValue(string parameter, DateTime value)
        {
            using (var dc = new DataClasses1DataContext(connection))
            {
                CreateParamTableIfNotExists(dc);

                FLASH_PARAMETER param = dc.FLASH_PARAMETERs.Where(item => item.PARAMETER == parameter).FirstOrDefault();

                if (param == null)
                {
                    dc.FLASH_PARAMETERs.InsertOnSubmit(new FLASH_PARAMETER()
                    {
                        PARAMETER = parameter,
                        DATEVALUE = value
                    });
                }
                else
                {
                    param.DATEVALUE = value;
                }

                dc.SubmitChanges();
            }
        }

        /// <summary>
        /// Same upsert as the DateTime overload, but it writes the text VALUE column and leaves
        /// DATEVALUE unset on insert and untouched on update.
        /// </summary>
        public void SetParameterValue(string parameter, string value)
        {
            using (var dc = new DataClasses1DataContext(connection))
            {
                CreateParamTableIfNotExists(dc);

                FLASH_PARAMETER param = dc.FLASH_PARAMETERs.Where(item => item.PARAMETER == parameter).FirstOrDefault();

                if (param == null)
                {
                    dc.FLASH_PARAMETERs.InsertOnSubmit(new FLASH_PARAMETER()
                    {
                        PARAMETER = parameter,
                        VALUE = value
                    });
                }
                else
                {
                    param.VALUE = value;
                }

                dc.SubmitChanges();
            }
        }

        /// <summary>
        /// Detects a missing table by letting a trivial Any query fail. Any exception, not only a
        /// missing table, leads to the create script, which needs the semicolon-separated Tables
        /// app setting to seed one row per table.
        /// </summary>
        private void CreateParamTableIfNotExists(DataClasses1DataContext dc)
        {
            try
            {
                dc.FLASH_PARAMETERs.Any();
            }
            catch
            {
                string tablenames = ConfigurationManager.AppSettings["Tables"];

                if (string.IsNullOrEmpty(tablenames))
                {
                    throw new Exception("Parametro com as tabelas a serem sincronizadas não foi encontrado.");
                }

                var tables = tablenames.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                string sql = @"create table FLASH_PARAMETER (PARAMETER VARCHAR(100) NOT NULL PRIMARY KEY, VALUE VARCHAR(MAX), DATEVALUE DATETIME NULL) ";

                int index = 0;
                foreach (var item in tables)
                {
                    // Builds placeholders {0}, {1} and so on, which ExecuteCommand binds to the
                    // entries of tables. With Tables = "A;B" the script gets two inserts, with A
                    // and B as PARAMETER. getdate() - 365 * 3 sets a date 1095 days back.
                    sql += string.Format(" insert into FLASH_PARAMETER values ({{{0}}}, null, getdate() - 365 * 3)", index++);
                }

                dc.ExecuteCommand(sql, tables);
            }
        }

        public int GetRowCount(string Table)
        {
            var cmd = connection.CreateCommand();
            // QuoteTableName brackets each part of the name, so dbo.Cliente becomes
            // [dbo].[Cliente]. The nolock hint reads without waiting on locks.
            cmd.CommandText = string.Format("select count(0) from {0} (nolock)", QuoteTableName(Table));
            cmd.CommandTimeout = (int)TimeSpan.FromMinutes(3).TotalSeconds;

            // count() returns an int, so the cast matches the type of the scalar.
            return (int)cmd.ExecuteScalar();
        }

        private static string QuoteTableName(string table)
        {
            if (string.IsNullOrEmpty(table))
                return table;

            // Each dot-separated part loses its surrounding brackets, then every inner ] is
            // doubled and the part is wrapped again, so a]b becomes [a]]b].
            return string.Join(".", table.Split('.').Select(part => "[" + part.Trim('[', ']').Replace("]", "]]") + "]").ToArray());
        }

        private static SqlConnection GetConnection(string user, string pass, string server, string database)
        {
            string connectionstring = GetStrConnectionString(user, pass, server, database);

            return new SqlConnection(connectionstring);
        }

        private static SqlConnection GetConnection(string server, string database)
        {
            // Passing null for both user and password selects the trusted connection string.
            return GetConnection(null, null, server, database);
        }

        private static string GetStrConnectionString(string user, string pass, string server, string database)
        {
            string connectionstring = @"Data Source={0};Initial Catalog={1};Persist Security Info=True;User ID={2};Password={3}";

            // Integrated security applies only when both values are empty. A user with an empty
            // password still gets User ID and an empty Password.
            if (string.IsNullOrEmpty(user) && string.IsNullOrEmpty(pass))
            {
                connectionstring = @"Data Source={0};Initial Catalog={1};Trusted_Connection=True;";
            }

            return string.Format(connectionstring, server, database, user, pass);

        }

        public bool HasTriggerLog(string TableName)
        {
            var cmd = connection.CreateCommand();
            cmd.CommandText = @"select count(0) from sysobjects where object_name(id) = @triggername";
            // Looks for an object named TRG plus the table name, for example TRGCliente. An object
            // of any type with that name counts.
            cmd.Parameters.AddWithValue("@triggername", "TRG" + TableName);

            if ((int)cmd.ExecuteScalar() == 0)
                return false;
            else
                return true;

        }

        public List<TableRows> GetTableRows(List<string> tablesname)
        {
            List<TableRows> listtablerows = new List<TableRows>();

            foreach (var item in tablesname)
            {
                try
                {
                    listtablerows.Add(new TableRows() { Table = item, Rows = this.GetRowCount(item) });
                }
                catch (SqlException notfound) when (notfound.Number == 208)
                {
                    listtablerows.Add(new TableRows() { Table = string.Format("não achou {0}", item), Rows = 0 });
                }
            }

            return listtablerows;
        }

        public void Dispose()
        {
            connection.Dispose();
        }

    }

    /// <summary>
    /// Pairs a table name with its row count, as filled in by GetTableRows.
    /// </summary>
    public class TableRows
    {
        public string Table { get; set; }
        public int Rows { get; set; }
    }
}
