// Stands in for EntityFramework.Firebird's provider manifest: the Firebird 3 store types the entities use.
namespace EntityFramework.Firebird
{
  using System;
  using System.Data.Entity.Core.Common;
  using System.Data.Entity.Core.Metadata.Edm;
  using System.IO;
  using System.Xml;

  public class FbProviderManifest : DbXmlEnabledProviderManifest
  {
    private const int MaxVarchar = 8191;

    private const string Xml =
      "<ProviderManifest Namespace=\"Firebird\" xmlns=\"http://schemas.microsoft.com/ado/2006/04/edm/providermanifest\"><Types>" +
      "<Type Name=\"BIGINT\" PrimitiveTypeKind=\"Int64\" />" +
      "<Type Name=\"INTEGER\" PrimitiveTypeKind=\"Int32\" />" +
      "<Type Name=\"NUMERIC\" PrimitiveTypeKind=\"Decimal\"><FacetDescriptions>" +
      "<Precision Minimum=\"1\" Maximum=\"18\" DefaultValue=\"18\" Constant=\"false\" />" +
      "<Scale Minimum=\"0\" Maximum=\"18\" DefaultValue=\"2\" Constant=\"false\" /></FacetDescriptions></Type>" +
      "<Type Name=\"VARCHAR\" PrimitiveTypeKind=\"String\"><FacetDescriptions>" +
      "<MaxLength Minimum=\"1\" Maximum=\"8191\" DefaultValue=\"8191\" Constant=\"false\" />" +
      "<Unicode DefaultValue=\"true\" Constant=\"true\" />" +
      "<FixedLength DefaultValue=\"false\" Constant=\"true\" /></FacetDescriptions></Type>" +
      "<Type Name=\"TIMESTAMP\" PrimitiveTypeKind=\"DateTime\"><FacetDescriptions>" +
      "<Precision DefaultValue=\"4\" Constant=\"true\" /></FacetDescriptions></Type>" +
      "<Type Name=\"BOOLEAN\" PrimitiveTypeKind=\"Boolean\" />" +
      "</Types><Functions /></ProviderManifest>";

    public FbProviderManifest()
      : base(XmlReader.Create(new StringReader(Xml)))
    {
    }

    public override TypeUsage GetEdmType(TypeUsage storeType)
    {
      var kind = ((PrimitiveType)storeType.EdmType).PrimitiveTypeKind;
      var edmType = PrimitiveType.GetEdmPrimitiveType(kind);
      switch (kind)
      {
        case PrimitiveTypeKind.String:
          return TypeUsage.CreateStringTypeUsage(edmType, true, false, Facet(storeType, "MaxLength", MaxVarchar));
        case PrimitiveTypeKind.Decimal:
          return TypeUsage.CreateDecimalTypeUsage(edmType, Facet(storeType, "Precision", (byte)18), Facet(storeType, "Scale", (byte)2));
        default:
          return TypeUsage.CreateDefaultTypeUsage(edmType);
      }
    }

    /// <summary>
    /// Only Int64, Int32, Decimal, String, DateTime and Boolean map to a store type here, and any
    /// other kind throws; the real Firebird provider also maps kinds such as Int16 and Double.
    /// </summary>
    public override TypeUsage GetStoreType(TypeUsage edmType)
    {
      var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
      switch (kind)
      {
        case PrimitiveTypeKind.Int64:
          return TypeUsage.CreateDefaultTypeUsage(StoreType("BIGINT"));
        case PrimitiveTypeKind.Int32:
          return TypeUsage.CreateDefaultTypeUsage(StoreType("INTEGER"));
        case PrimitiveTypeKind.Decimal:
          return TypeUsage.CreateDecimalTypeUsage(StoreType("NUMERIC"), Facet(edmType, "Precision", (byte)18), Facet(edmType, "Scale", (byte)2));
        case PrimitiveTypeKind.String:
          return TypeUsage.CreateStringTypeUsage(StoreType("VARCHAR"), true, false, Facet(edmType, "MaxLength", MaxVarchar));
        case PrimitiveTypeKind.DateTime:
          return TypeUsage.CreateDefaultTypeUsage(StoreType("TIMESTAMP"));
        case PrimitiveTypeKind.Boolean:
          return TypeUsage.CreateDefaultTypeUsage(StoreType("BOOLEAN"));
        default:
          throw new NotSupportedException("No Firebird type for " + kind);
      }
    }

    /// <summary>
    /// Throws for every information type, whereas the real provider returns its store schema
    /// definition and mapping XML.
    /// </summary>
    protected override XmlReader GetDbInformation(string informationType)
    {
      throw new NotSupportedException(informationType);
    }

    private PrimitiveType StoreType(string name)
    {
      return StoreTypeNameToStorePrimitiveType[name.ToLowerInvariant()];
    }

    private static T Facet<T>(TypeUsage type, string name, T fallback)
    {
      Facet facet;
      return type.Facets.TryGetValue(name, false, out facet) && !facet.IsUnbounded && facet.Value != null ? (T)facet.Value : fallback;
    }
  }
}
