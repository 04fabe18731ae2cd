// Stand-in for SqlSugar (not served): connection settings, the client scope, Aop, DbMaintenance and CodeFirst over Mono.Data.Sqlite.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace SqlSugar
{
    /// <summary>Database kind (only SQLite is served).</summary>
    public enum DbType
    {
        /// <summary>SQLite file database.</summary>
        Sqlite = 2
    }

    /// <summary>Connection settings of a client.</summary>
    public class ConnectionConfig
    {
        /// <summary>Name of this configuration.</summary>
        public object ConfigId { get; set; }
        /// <summary>Database kind.</summary>
        public DbType DbType { get; set; }
        /// <summary>Connection string, e.g. "DataSource=lib.db".</summary>
        public string ConnectionString { get; set; }
        /// <summary>Close the connection after each operation (always done here).</summary>
        public bool IsAutoCloseConnection { get; set; }
    }

    /// <summary>A database client.</summary>
    public interface ISqlSugarClient
    {
        /// <summary>Connection settings.</summary>
        ConnectionConfig CurrentConnectionConfig { get; }
        /// <summary>Hooks around executed SQL.</summary>
        AopProvider Aop { get; }
        /// <summary>Query over the table of T.</summary>
        ISugarQueryable<T> Queryable<T>();
    }

    /// <summary>Thread-safe client; each operation opens its own connection.</summary>
    public class SqlSugarScope : ISqlSugarClient
    {
        /// <summary>Creates the client for the given settings.</summary>
        public SqlSugarScope(ConnectionConfig config)
        {
            CurrentConnectionConfig = config;
            ContextID = Guid.NewGuid();
            Aop = new AopProvider();
            DbMaintenance = new DbMaintenanceProvider(this);
            CodeFirst = new CodeFirstProvider(this);
        }

        /// <summary>Id of this client.</summary>
        public Guid ContextID { get; private set; }
        /// <summary>Connection settings.</summary>
        public ConnectionConfig CurrentConnectionConfig { get; private set; }
        /// <summary>Hooks around executed SQL.</summary>
        public AopProvider Aop { get; private set; }
        /// <summary>Database maintenance.</summary>
        public DbMaintenanceProvider DbMaintenance { get; private set; }
        /// <summary>Table creation from classes.</summary>
        public CodeFirstProvider CodeFirst { get; private set; }

        /// <summary>Query over the table of T.</summary>
        public ISugarQueryable<T> Queryable<T>()
        {
            return new SugarQueryable<T>(this);
        }
    }

    /// <summary>Hooks around executed SQL.</summary>
    public class AopProvider
    {
        /// <summary>Called with the SQL and its parameters before it runs.</summary>
        public Action<string, IDataParameter[]> OnLogExecuting { get; set; }
    }

    /// <summary>Database maintenance.</summary>
    public class DbMaintenanceProvider
    {
        private readonly ISqlSugarClient client;
        internal DbMaintenanceProvider(ISqlSugarClient client) { this.client = client; }

        /// <summary>Creates the database file (and its folder) if missing.</summary>
        public bool CreateDatabase()
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(SqlRunner.FilePath(client)));
            Directory.CreateDirectory(dir);
            using (var conn = SqlRunner.Open(client)) { }
            return true;
        }
    }

    /// <summary>Creates tables from the public properties of table classes.</summary>
    public class CodeFirstProvider
    {
        private readonly ISqlSugarClient client;
        private int stringLength = 255;
        internal CodeFirstProvider(ISqlSugarClient client) { this.client = client; }

        /// <summary>Length of string columns.</summary>
        public CodeFirstProvider SetStringDefaultLength(int length)
        {
            stringLength = length;
            return this;
        }

        /// <summary>Creates the table of each type if it does not exist; an int "Id" becomes the auto-increment key.</summary>
        public void InitTables(params Type[] entityTypes)
        {
            foreach (var type in entityTypes)
            {
                var cols = SqlRunner.Columns(type).Select(p => SqlRunner.Quote(p.Name) + " " +
                    (SqlRunner.IsIdentity(p) ? "INTEGER PRIMARY KEY AUTOINCREMENT" : SqlRunner.ColumnType(p.PropertyType, stringLength)));
                SqlRunner.Execute(client, "CREATE TABLE IF NOT EXISTS " + SqlRunner.Quote(type.Name) + " (" + string.Join(", ", cols) + ")",
                    new List<KeyValuePair<string, object>>(), cmd => cmd.ExecuteNonQuery());
            }
        }
    }
}
