// Stands in for EntityFramework.Firebird's FbProviderServices: the EF6 provider entry point for Firebird.
namespace EntityFramework.Firebird
{
  using System.Data.Common;
  using System.Data.Entity.Core.Common;
  using System.Data.Entity.Core.Common.CommandTrees;

  public class FbProviderServices : DbProviderServices
  {
    public const string ManifestToken = "3";

    public static readonly FbProviderServices Instance = new FbProviderServices();

    private static readonly FbProviderManifest Manifest = new FbProviderManifest();

    protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
    {
      // Every tree goes to the stub generator, which lacks the real provider's INSERT and DELETE
      // support.
      return CreateCommandDefinition(FbSqlGenerator.Generate(commandTree));
    }

    protected override string GetDbProviderManifestToken(DbConnection connection)
    {
      return ManifestToken;
    }

    protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
    {
      return Manifest;
    }
  }
}
