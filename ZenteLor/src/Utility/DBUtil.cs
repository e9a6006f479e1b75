/*
 * Runs a query against SQL Server, MySQL, PostgreSQL or an OLE DB source and returns the rows as a
 * DataTable. On any error the exception is written to the console and a new Exception is thrown
 * with the query and the original message, without the original exception as inner exception. The
 * final return null lines are never reached, since ThrowException always throws, but C# requires a
 * return on that path.
 */
using MySqlConnector;
using Npgsql;
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace ZenteLor.Utility
{
    public static class DBUtil
    {
        public static DataTable GetDataTableFromSQLServer(string connectionString, string query)
        {
            try
            {
                DataTable dataTable = new DataTable();
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand(query, cn))
                    {
                        // The connection is opened explicitly, so Fill leaves it open and the
                        // using block closes it.
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                            da.Fill(dataTable);
                    }
                }
                return dataTable;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                ThrowException(query, e.Message);
            }
            return null;
        }

        public static DataTable GetDataTableFromMySQLServer(string connectionString, string query)
        {
            try
            {
                DataTable dataTable = new DataTable();
                // The connection is never opened here; DbDataAdapter.Fill opens a closed
                // connection itself and closes it again afterwards.
                using (MySqlConnection cn = new MySqlConnection(connectionString))
                    using (MySqlDataAdapter da = new MySqlDataAdapter(query, cn))
                        using (new MySqlCommandBuilder(da))
                            da.Fill(dataTable);
                return dataTable;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                ThrowException(query, e.Message);
            }
            return null;
        }

        public static DataTable GetDataTableFromPostgreSQLServer(string connectionString, string query)
        {
            try
            {
                DataTable dataTable = new DataTable();
                using (NpgsqlConnection cn = new NpgsqlConnection(connectionString))
                    using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(query, cn))
                    {
                        da.Fill(dataTable);
                        // Returning inside the using blocks still disposes the adapter and the
                        // connection first.
                        return dataTable;
                    }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                ThrowException(query, e.Message);
            }
            return null;
        }

        public static DataTable GetDataTableFromXlsx(string connectionString, string query)
        {
            try
            {
                // The provider, whether an Excel file or another OLE DB source, is chosen by
                // connectionString alone.
                OleDbConnection cn = new OleDbConnection(connectionString);
                cn.Open();
                OleDbCommand cmd = new OleDbCommand(query, cn);
                OleDbDataReader sdr = cmd.ExecuteReader();
                DataTable dataTable = new DataTable();
                dataTable.Load(sdr);
                // The reader is closed before the connection it reads from.
                sdr.Close();
                cn.Close();

                return dataTable;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                ThrowException(query, e.Message);
            }
            return null;
        }

        private static void ThrowException(string sqlQuery, string errorMsg)
        {
            // Only the message is kept, so the original exception's type and stack trace are lost
            // beyond the console output above.
            throw new Exception("Could not extract data from database. " + Environment.NewLine + Environment.NewLine + "SqlQuery : " + sqlQuery + Environment.NewLine + Environment.NewLine + "Error message : " + errorMsg);
        }
    }
}
