using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Dapper;
using MySqlConnector;
using Xunit;

// The tests share one database, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RentaRen.BLL.Tests
{
    /// <summary>
    /// Puts rows in with SQL, through the connection string of SqlMap.config.
    /// </summary>
    internal static class Database
    {
        private static readonly string ConnectionString = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "SqlMap.config"))
            .Descendants().Single(e => e.Name.LocalName == "dataSource").Attribute("connectionString").Value;

        /// <summary>
        /// Runs the SQL with the parameters of param.
        /// </summary>
        public static void Execute(string sql, object param = null)
        {
            using (MySqlConnection connection = new MySqlConnection(ConnectionString))
                connection.Execute(sql, param);
        }

        /// <summary>
        /// Gives the value of the first column of the first row.
        /// </summary>
        public static T Scalar<T>(string sql, object param = null)
        {
            using (MySqlConnection connection = new MySqlConnection(ConnectionString))
                return connection.ExecuteScalar<T>(sql, param);
        }
    }
}
