// Stand-in for SQL Server on PostgreSQL: SQL Server connections here would use
// MultipleActiveResultSets; Npgsql has none, so a second query on a connection whose reader is
// still open fails ("An operation is already in progress"). This command reads each result
// fully and closes the Npgsql reader before handing the rows on, so nested queries work as they
// do on SQL Server (ResultToChart.IterationGSOVerComparsion queries while enumerating a GroupBy).
// It wraps NpgsqlCommand, which is sealed; ICloneable is what DbCommandDefinition needs.
using System;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServerStandIn
{
    public sealed class BufferedCommand : DbCommand, ICloneable
    {
        private readonly NpgsqlCommand _command;

        public BufferedCommand(NpgsqlCommand command)
        {
            _command = command;
        }

        public override string CommandText
        {
            get { return _command.CommandText; }
            set { _command.CommandText = value; }
        }

        public override int CommandTimeout
        {
            get { return _command.CommandTimeout; }
            set { _command.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return _command.CommandType; }
            set { _command.CommandType = value; }
        }

        public override bool DesignTimeVisible
        {
            get { return _command.DesignTimeVisible; }
            set { _command.DesignTimeVisible = value; }
        }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return _command.UpdatedRowSource; }
            set { _command.UpdatedRowSource = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return _command.Connection; }
            set { _command.Connection = (NpgsqlConnection)value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return _command.Transaction; }
            set { _command.Transaction = (NpgsqlTransaction)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return _command.Parameters; }
        }

        protected override DbParameter CreateDbParameter()
        {
            return _command.CreateParameter();
        }

        public override void Cancel()
        {
            _command.Cancel();
        }

        public override void Prepare()
        {
            _command.Prepare();
        }

        public override int ExecuteNonQuery()
        {
            return _command.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            return _command.ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var rows = new DataTable();
            using (var reader = _command.ExecuteReader(behavior))
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    rows.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                }
                var values = new object[reader.FieldCount];
                while (reader.Read())
                {
                    reader.GetValues(values);
                    rows.Rows.Add(values);
                }
            }
            return rows.CreateDataReader();
        }

        public object Clone()
        {
            return new BufferedCommand((NpgsqlCommand)_command.Clone());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _command.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
