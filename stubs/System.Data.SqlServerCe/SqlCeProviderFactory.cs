// Står i stället för SQL Server Compact 3.5: ADO.NET-fabriken och Entity Framework-providern (System.Data.SqlServerCe.3.5).
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        private static readonly Lazy<Assembly> s_Schemaresurser = new Lazy<Assembly>(() =>
        {
            string fil = Path.Combine(Path.GetDirectoryName(typeof(SqlCeProviderFactory).Assembly.Location), "EntityFramework.dll");
            return File.Exists(fil) ? Assembly.LoadFrom(fil) : null;
        });

        /// <summary>
        /// Monos System.Data.Entity saknar sina XSD-scheman och frågar efter dem genom ResourceResolve:
        /// EntityFramework.dll (NuGet-paketet EntityFramework) bär resurser med samma namn. Under .NET Framework frågas aldrig.
        /// </summary>
        static SqlCeProviderFactory()
        {
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) =>
                s_Schemaresurser.Value != null && s_Schemaresurser.Value.GetManifestResourceNames().Contains(args.Name) ? s_Schemaresurser.Value : null;
        }

        public override DbConnection CreateConnection() => new SqlCeConnection();
        public override DbCommand CreateCommand() => new SqlCeCommand();
        public override DbParameter CreateParameter() => new SqlCeParameter();

        public object GetService(Type serviceType) => serviceType == typeof(DbProviderServices) ? SqlCeProviderServices.Instance : null;
    }

    internal sealed class SqlCeProviderServices : DbProviderServices
    {
        internal static readonly SqlCeProviderServices Instance = new SqlCeProviderServices();

        protected override string GetDbProviderManifestToken(DbConnection connection) => "3.5";
        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) => new SqlCeProviderManifest();
        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
            => CreateCommandDefinition(SqlCeSqlGenerator.SkapaKommando(commandTree));
    }

    /// <summary>
    /// Lagringstyperna som databasskripten använder och deras motsvarighet i Entity Framework.
    /// </summary>
    internal sealed class SqlCeProviderManifest : DbXmlEnabledProviderManifest
    {
        private const string Manifest =
            "<ProviderManifest Namespace=\"SqlServerCe\" xmlns=\"http://schemas.microsoft.com/ado/2006/04/edm/providermanifest\"><Types>" +
            "<Type Name=\"int\" PrimitiveTypeKind=\"Int32\" /><Type Name=\"float\" PrimitiveTypeKind=\"Double\" />" +
            "<Type Name=\"bit\" PrimitiveTypeKind=\"Boolean\" /><Type Name=\"datetime\" PrimitiveTypeKind=\"DateTime\" />" +
            "<Type Name=\"uniqueidentifier\" PrimitiveTypeKind=\"Guid\" /><Type Name=\"nvarchar\" PrimitiveTypeKind=\"String\"><FacetDescriptions>" +
            "<MaxLength Minimum=\"1\" Maximum=\"4000\" DefaultValue=\"4000\" Constant=\"false\" /><Unicode DefaultValue=\"true\" Constant=\"true\" />" +
            "<FixedLength DefaultValue=\"false\" Constant=\"true\" /></FacetDescriptions></Type></Types></ProviderManifest>";

        internal SqlCeProviderManifest() : base(XmlReader.Create(new StringReader(Manifest))) { }

        public override TypeUsage GetEdmType(TypeUsage storeType)
            => TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind));

        public override TypeUsage GetStoreType(TypeUsage edmType)
            => TypeUsage.CreateDefaultTypeUsage(GetStoreTypes().First(t => t.PrimitiveTypeKind == ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind));

        protected override XmlReader GetDbInformation(string informationType) => throw new NotSupportedException(informationType);
    }
}
