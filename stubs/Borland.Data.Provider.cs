// Stand-in for the data provider connection (Borland.Data.Provider.BdpConnection), which can't be
// had: it reads hostname, database, username and password from its ConnectionString and hands on to
// Npgsql, so a PostgreSQL server stands in for the SQL Server that the connection string names.
using System.Data.Common;
using Npgsql;

namespace Borland.Data.Provider
{
  public class BdpConnection
  {
    public string ConnectionString { get; set; }

    public string ConnectionOptions { get; set; }

    /// <summary>
    /// An open connection to the server and database that ConnectionString names.
    /// </summary>
    public DbConnection OpenConnection()
    {
      NpgsqlConnectionStringBuilder b = new NpgsqlConnectionStringBuilder();
      foreach (string part in ConnectionString.Split(';'))
      {
        int eq = part.IndexOf('=');
        string value = eq < 0 ? "" : part.Substring(eq + 1).Trim();
        switch (eq < 0 ? "" : part.Substring(0, eq).Trim().ToLowerInvariant())
        {
          case "hostname":
            b.Host = value;
            break;
          case "database":
            b.Database = value;
            break;
          case "username":
            b.Username = value;
            break;
          case "password":
            b.Password = value;
            break;
        }
      }
      NpgsqlConnection c = new NpgsqlConnection(b.ConnectionString);
      c.Open();
      return c;
    }
  }
}
