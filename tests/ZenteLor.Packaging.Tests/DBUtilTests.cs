/*
 * Runs DBUtil's MySQL and PostgreSQL table readers against live servers through one shared
 * routine. The routine uses the test's own connection to create a uniquely named table and fill it
 * with parameterised inserts. DBUtil then reads the table through its connection string, and a
 * query on a missing table must fail with a wrapped message. The table is dropped afterwards
 * whatever the outcome.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using MySqlConnector;
using Npgsql;
using Xunit;
using ZenteLor.Utility;

namespace ZenteLor.Packaging.Tests
{
    /// <summary>
    /// Against the MariaDB and PostgreSQL servers that .ci/run starts on 127.0.0.1 (connection
    /// strings in ZENTELOR_TEST_MYSQL and ZENTELOR_TEST_PGSQL; the defaults are the same).
    /// </summary>
    public class DBUtilTests
    {
        /// <summary>
        /// A set environment variable overrides the built-in default connection string.
        /// </summary>
        private static string Setting(string name, string fallback) => Environment.GetEnvironmentVariable(name) ?? fallback;

        private static readonly string MySql = Setting("ZENTELOR_TEST_MYSQL", "Server=127.0.0.1;Port=3306;Database=zentelor_test;User ID=zentelor;Password=zentelor");
        private static readonly string PgSql = Setting("ZENTELOR_TEST_PGSQL", "Host=127.0.0.1;Port=5432;Database=zentelor_test;Username=zentelor;Password=zentelor");

        /// <summary>
        /// Creates a table of two rows with parameterised SQL, queries it through DBUtil, then a bad query.
        /// </summary>
        private static void QueryAndFail(DbConnection connection, Func<string, string, DataTable> getDataTable, string connectionString)
        {
            // Eight hex characters from a new GUID make a name such as zl_1a2b3c4d, so repeated
            // runs do not meet an earlier table.
            var table = "zl_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The connection handed in is owned here and disposed when the routine ends.
            using (connection)
            {
                connection.Open();
                // Table names cannot be command parameters, so the generated name is interpolated
                // into the SQL text.
                Execute(connection, $"CREATE TABLE {table} (name VARCHAR(20), kwh INTEGER)");
                try
                {
                    // The values go through @name and @kwh parameters, which both providers
                    // accept. No transaction is opened, so each insert is committed on its own.
                    foreach (var (name, kwh) in new[] { ("pump", 12), ("fan", 7) })
                        Execute(connection, $"INSERT INTO {table} (name, kwh) VALUES (@name, @kwh)", ("@name", name), ("@kwh", kwh));

                    // DBUtil gets only the connection string and opens its own connection, so it
                    // sees the committed rows.
                    var result = getDataTable(connectionString, $"SELECT name, kwh FROM {table} ORDER BY kwh");
                    // ORDER BY kwh puts fan (7) before pump (12).
                    Assert.Equal(new[] { "fan:7", "pump:12" }, result.Rows.Cast<DataRow>().Select(r => $"{r["name"]}:{r["kwh"]}"));

                    var bad = $"SELECT nothing FROM {table}_missing";
                    // Assert.Throws needs the exact type Exception, so DBUtil must wrap the
                    // provider's own exception rather than let it through.
                    var error = Assert.Throws<Exception>(() => getDataTable(connectionString, bad));
                    Assert.StartsWith("Could not extract data from database.", error.Message);
                    // The failing SQL text must appear in the message after "SqlQuery : ".
                    Assert.Contains("SqlQuery : " + bad, error.Message);
                }
                finally
                {
                    // The drop runs in finally, before the connection is disposed, so a failed
                    // assertion leaves no table behind.
                    Execute(connection, $"DROP TABLE {table}");
                }
            }
        }

        /// <summary>
        /// Uses only DbConnection and DbCommand members, so the same helper serves MySqlConnector
        /// and Npgsql.
        /// </summary>
        private static void Execute(DbConnection connection, string sql, params (string name, object value)[] parameters)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                foreach (var (name, value) in parameters)
                {
                    var parameter = command.CreateParameter();
                    parameter.ParameterName = name;
                    parameter.Value = value;
                    command.Parameters.Add(parameter);
                }
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The same connection string feeds both the test connection and DBUtil.
        /// </summary>
        [Fact]
        public void MySQL_returns_the_rows_of_a_query_and_reports_a_bad_one() =>
            QueryAndFail(new MySqlConnection(MySql), DBUtil.GetDataTableFromMySQLServer, MySql);

        [Fact]
        public void PostgreSQL_returns_the_rows_of_a_query_and_reports_a_bad_one() =>
            QueryAndFail(new NpgsqlConnection(PgSql), DBUtil.GetDataTableFromPostgreSQLServer, PgSql);
    }
}
