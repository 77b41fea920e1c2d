// Stands in for EntityFramework.Firebird's FbConnectionFactory: turns a connection string into an FbConnection.
namespace EntityFramework.Firebird
{
  using System.Data.Common;
  using System.Data.Entity.Infrastructure;

  using FirebirdSql.Data.FirebirdClient;

  public class FbConnectionFactory : IDbConnectionFactory
  {
    public DbConnection CreateConnection(string nameOrConnectionString)
    {
      return new FbConnection(nameOrConnectionString);
    }
  }
}
