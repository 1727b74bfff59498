// Stand-in for SQL Server on PostgreSQL: the Entity Framework store provider. SQL generation is
// handed to the SQL Server provider inside System.Data.Entity (SqlProviderServices), its T-SQL is
// rewritten for PostgreSQL (TSqlToPostgres) and run by Npgsql.
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Objects;
using System.Reflection;
using Npgsql;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInServices : DbProviderServices
    {
        public static readonly SqlServerStandInServices Instance = new SqlServerStandInServices();

        /// <summary>
        /// Mono's SqlClientFactory is no IServiceProvider, so SqlProviderServices is reached
        /// through its static Instance field.
        /// </summary>
        private static readonly DbProviderServices SqlServer = (DbProviderServices)typeof(ObjectContext).Assembly
            .GetType("System.Data.SqlClient.SqlProviderServices", true)
            .GetField("Instance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
            .GetValue(null);

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlServer.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand tsql = SqlServer.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            var command = new NpgsqlCommand(TSqlToPostgres.Rewrite(tsql.CommandText)) { CommandType = tsql.CommandType };
            foreach (DbParameter p in tsql.Parameters)
            {
                // SqlParameter's DbType follows its SqlDbType: Bit -> Boolean, Real -> Single, ...
                var parameter = new NpgsqlParameter
                                    {
                                        ParameterName = TSqlToPostgres.ParameterName(p.ParameterName),
                                        Direction = p.Direction,
                                        IsNullable = p.IsNullable,
                                        DbType = p.DbType
                                    };
                if (p.Value != null)
                {
                    parameter.Value = p.Value;
                }
                command.Parameters.Add(parameter);
            }
            return new CommandDefinition(new BufferedCommand(command));
        }

        private sealed class CommandDefinition : DbCommandDefinition
        {
            public CommandDefinition(DbCommand prototype) : base(prototype)
            {
            }
        }
    }
}
