// Stand-in for SQL Server on PostgreSQL: the ADO.NET provider factory registered in the settings
// file under the invariant name "SqlServerStandIn", which the model's SSDL names as its Provider.
// Connections are Npgsql's; Entity Framework gets its DbProviderServices through IServiceProvider.
using System;
using System.Data.Common;
using Npgsql;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();

        /// <summary>
        /// DbProviderFactories reads Instance before Entity Framework loads any metadata, so the
        /// missing System.Data.Entity resources are answered from here on.
        /// </summary>
        static SqlServerStandInFactory()
        {
            MonoEfResources.Install();
        }

        public override DbConnection CreateConnection()
        {
            return new NpgsqlConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new BufferedCommand(new NpgsqlCommand());
        }

        public override DbParameter CreateParameter()
        {
            return new NpgsqlParameter();
        }

        public override DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            return new NpgsqlConnectionStringBuilder();
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? SqlServerStandInServices.Instance : null;
        }
    }
}
