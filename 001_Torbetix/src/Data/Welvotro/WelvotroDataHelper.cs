/*
 * Gives the rest of the program DataTable results from the pharmacy PostgreSQL database. The
 * connection string is built once from the XML settings and cached; QueryAsync opens a new
 * connection per call and copies the result set into a DataTable, CallAsync turns a function name
 * and its parameters into a select before handing both to QueryAsync, and Call blocks on CallAsync
 * for synchronous callers.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Npgsql;

namespace Torbetix.Data.Welvotro
{
    /// <summary>
    /// Runs queries and set-returning functions on the pharmacy program's PostgreSQL database,
    /// whose connection settings are in welvotro_plus.xml one folder above the application.
    /// </summary>
    public static class WelvotroDataHelper
    {
        private static string _connectionString;

        private static string ConnectionString
        {
            get
            {
                // Built on first use only; later calls reuse the cached string, so edits to the
                // XML file take effect after a restart.
                if (_connectionString == null)
                {
                    string appFullPath = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
                    XElement ayar = XDocument.Load(Path.Combine(appFullPath, "welvotro_plus.xml")).Root;

                    // A missing string element becomes null, while a missing Port element makes
                    // the int cast throw.
                    _connectionString = new NpgsqlConnectionStringBuilder
                    {
                        Host = (string)ayar.Element("Host"),
                        Port = (int)ayar.Element("Port"),
                        Database = (string)ayar.Element("Database"),
                        Username = (string)ayar.Element("Username"),
                        Password = (string)ayar.Element("Password")
                    }.ConnectionString;
                }
                return _connectionString;
            }
        }

        public static async Task<DataTable> QueryAsync(string sql, params NpgsqlParameter[] parameters)
        {
            using (var conn = new NpgsqlConnection(ConnectionString))
            {
                await conn.OpenAsync().ConfigureAwait(false);
                using (var cmd = new NpgsqlCommand(sql, conn))
                {
                    cmd.Parameters.AddRange(parameters);
                    using (var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false))
                    {
                        var dt = new DataTable();
                        // Column names and types come from the reader, so the table mirrors the
                        // query's select list.
                        for (int i = 0; i < reader.FieldCount; i++)
                            dt.Columns.Add(reader.GetName(i), reader.GetFieldType(i));

                        var values = new object[reader.FieldCount];
                        while (await reader.ReadAsync().ConfigureAwait(false))
                        {
                            // One buffer serves every row because Rows.Add copies the values into
                            // a new DataRow.
                            reader.GetValues(values);
                            dt.Rows.Add(values);
                        }
                        return dt;
                    }
                }
            }
        }

        public static Task<DataTable> CallAsync(string function, params NpgsqlParameter[] parameters)
        {
            return QueryAsync(FunctionSql(function, parameters), parameters);
        }

        public static DataTable Call(string function, params NpgsqlParameter[] parameters)
        {
            // run off the caller's synchronization context, so a UI thread waiting here cannot deadlock
            return Task.Run(() => CallAsync(function, parameters)).GetAwaiter().GetResult();
        }

        /// <summary>
        /// "select * from fn(...)": a named parameter is passed by name, an unnamed one by position.
        /// </summary>
        private static string FunctionSql(string function, NpgsqlParameter[] parameters)
        {
            // Unnamed parameters are given the name arg plus their index here, which changes the
            // caller's parameter objects so QueryAsync can bind the same array; for example an
            // unnamed value followed by one named p_gln gives select * from fn(:arg0, p_gln :=
            // :p_gln).
            var args = parameters.Select((p, i) =>
            {
                if (string.IsNullOrEmpty(p.ParameterName))
                {
                    p.ParameterName = "arg" + i;
                    return ":" + p.ParameterName;
                }
                return p.ParameterName + " := :" + p.ParameterName;
            });
            return "select * from " + function + "(" + string.Join(", ", args) + ")";
        }
    }
}
