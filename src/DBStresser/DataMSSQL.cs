using System.Data.SqlClient;

namespace DBStresser
{
    /// <summary>
    /// The MSSQL backend of the monitor: Data's connection and Select on System.Data.SqlClient.
    /// </summary>
    public class DataMSSQL : Data
    {
        public DataMSSQL(string connStr) : base(SqlClientFactory.Instance, connStr)
        {
        }
    }
}
