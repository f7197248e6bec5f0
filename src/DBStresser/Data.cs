using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace DBStresser
{
    /// <summary>
    /// The MySQL backend of the monitor. One connection serves a whole run: it is created here,
    /// opened by the first Select and closed by CloseConnection.
    /// </summary>
    public class Data
    {
        public Data(string connStr) : this(MySqlConnectorFactory.Instance, connStr)
        {
        }

        protected Data(DbProviderFactory factory, string connStr)
        {
            this.factory = factory;
            connection = factory.CreateConnection();
            connection.ConnectionString = connStr;
        }

        /// <summary>
        /// Runs the SQL as given; a server error is left to the caller.
        /// </summary>
        public DataSet Select(string sql)
        {
            if (connection.State != ConnectionState.Open)
                connection.Open();

            DataSet ds = new DataSet();
            using (DbDataAdapter adapter = factory.CreateDataAdapter())
            {
                adapter.SelectCommand = connection.CreateCommand();
                adapter.SelectCommand.CommandText = sql;
                adapter.Fill(ds);
            }
            return ds;
        }

        public void CloseConnection()
        {
            connection.Close();
        }

        private DbProviderFactory factory;
        private DbConnection connection;
    }
}
