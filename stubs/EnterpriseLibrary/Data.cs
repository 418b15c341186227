// Stand-in for Enterprise Library Data Access (Database, DatabaseFactory, Oracle.OracleDatabase): stored
// procedures run as PostgreSQL functions through Npgsql; each call opens its own connection.
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.OracleClient;
using Npgsql;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public static class DatabaseFactory
    {
        /// <summary>Picks the database by the connection string's providerName; an unknown name throws.</summary>
        public static Database CreateDatabase(string name)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];
            if (settings == null)
                throw new ConfigurationErrorsException("No connection string named '" + name + "'.");
            // Enterprise Library gives other providers a GenericDatabase; this stub knows only
            // these two names.
            switch (settings.ProviderName)
            {
                case "Npgsql":
                    return new Database(settings.ConnectionString);
                case "System.Data.OracleClient":
                    return new Oracle.OracleDatabase(settings.ConnectionString);
            }
            throw new ConfigurationErrorsException("Unsupported provider '" + settings.ProviderName + "' for '" + name + "'.");
        }
    }

    /// <summary>
    /// Enterprise Library's Database is abstract; this one is concrete and Npgsql-only.
    /// </summary>
    public class Database
    {
        private readonly string connectionString;

        public Database(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public virtual DbCommand GetStoredProcCommand(string storedProcedureName)
        {
            return new NpgsqlCommand(storedProcedureName) { CommandType = CommandType.StoredProcedure };
        }

        public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            AddParameter(command, name, dbType, ParameterDirection.Input).Value = value ?? DBNull.Value;
        }

        public void AddOutParameter(DbCommand command, string name, DbType dbType, int size)
        {
            DbParameter parameter = AddParameter(command, name, dbType, ParameterDirection.Output);
            parameter.Size = size;
            parameter.Value = DBNull.Value;
        }

        public object GetParameterValue(DbCommand command, string name)
        {
            return command.Parameters[name].Value;
        }

        /// <summary>The reader closes its connection when it is disposed.</summary>
        public IDataReader ExecuteReader(DbCommand command)
        {
            NpgsqlCommand npgsqlCommand = ToNpgsql(command);
            npgsqlCommand.Connection = new NpgsqlConnection(connectionString);
            try
            {
                npgsqlCommand.Connection.Open();
                return npgsqlCommand.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                npgsqlCommand.Connection.Dispose();
                throw;
            }
        }

        /// <summary>Output parameters hold the function's first row afterwards.</summary>
        public int ExecuteNonQuery(DbCommand command)
        {
            NpgsqlCommand npgsqlCommand = ToNpgsql(command);
            using (npgsqlCommand.Connection = new NpgsqlConnection(connectionString))
            {
                npgsqlCommand.Connection.Open();
                return npgsqlCommand.ExecuteNonQuery();
            }
        }

        protected virtual NpgsqlCommand ToNpgsql(DbCommand command)
        {
            return (NpgsqlCommand)command;
        }

        private static DbParameter AddParameter(DbCommand command, string name, DbType dbType, ParameterDirection direction)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.DbType = dbType;
            parameter.Direction = direction;
            command.Parameters.Add(parameter);
            return parameter;
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Data.Oracle
{
    /// <summary>
    /// Commands are real OracleCommands (the callers add OracleType.Cursor parameters); they run on
    /// PostgreSQL: OWNER.PACKAGE.PROC calls function package.proc with the inputs by name, and the
    /// function's rows stand for the cursor.
    /// </summary>
    public class OracleDatabase : Database
    {
        public OracleDatabase(string connectionString) : base(connectionString)
        {
        }

        public override DbCommand GetStoredProcCommand(string storedProcedureName)
        {
            return new OracleCommand(storedProcedureName) { CommandType = CommandType.StoredProcedure };
        }

        protected override NpgsqlCommand ToNpgsql(DbCommand command)
        {
            string[] parts = command.CommandText.Split('.');
            // Unlike Enterprise Library's OracleDatabase, which runs its OracleCommand, this stub
            // builds an NpgsqlCommand named by the last two dotted parts: "A.B.C" gives "B.C"; a
            // dotless name throws, as parts.Length - 2 is -1.
            NpgsqlCommand npgsqlCommand = new NpgsqlCommand(parts[parts.Length - 2] + "." + parts[parts.Length - 1]);
            npgsqlCommand.CommandType = CommandType.StoredProcedure;
            // Values are copied into new NpgsqlParameters, so outputs land on the copy and
            // GetParameterValue on the caller's command does not see them, unlike Enterprise
            // Library.
            foreach (OracleParameter parameter in command.Parameters)
            {
                if (parameter.OracleType != OracleType.Cursor)
                    npgsqlCommand.Parameters.Add(new NpgsqlParameter(parameter.ParameterName, parameter.DbType) { Value = parameter.Value, Direction = parameter.Direction });
            }
            return npgsqlCommand;
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Common
{
    // The project imports this namespace without using a type from it.
    internal static class NamespaceMarker
    {
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Common.Utility
{
    internal static class NamespaceMarker
    {
    }
}
