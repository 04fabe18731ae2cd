// Stand-in for SqlSugar (not served): SQL execution, column mapping and row materialisation over Mono.Data.Sqlite.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Mono.Data.Sqlite;

namespace SqlSugar
{
    internal static class SqlRunner
    {
        private static DbConnectionStringBuilder Builder(ISqlSugarClient client)
        {
            var b = new DbConnectionStringBuilder { ConnectionString = client.CurrentConnectionConfig.ConnectionString };
            object path;
            if (b.TryGetValue("DataSource", out path))
            {
                b.Remove("DataSource");
                b["Data Source"] = path;
            }
            return b;
        }

        public static string FilePath(ISqlSugarClient client)
        {
            return Builder(client)["Data Source"].ToString();
        }

        public static SqliteConnection Open(ISqlSugarClient client)
        {
            var conn = new SqliteConnection(Builder(client).ConnectionString);
            conn.Open();
            return conn;
        }

        public static R Execute<R>(ISqlSugarClient client, string sql, List<KeyValuePair<string, object>> pars, Func<SqliteCommand, R> run)
        {
            using (var conn = Open(client))
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                foreach (var p in pars)
                    cmd.Parameters.AddWithValue(p.Key, ToDb(p.Value));
                var log = client.Aop.OnLogExecuting;
                if (log != null)
                    log(sql, cmd.Parameters.Cast<IDataParameter>().ToArray());
                return run(cmd);
            }
        }

        public static int Insert<T>(ISqlSugarClient client, List<T> rows)
        {
            var cols = Columns(typeof(T)).Where(p => !IsIdentity(p)).ToList();
            string sql = "INSERT INTO " + Quote(typeof(T).Name) + " (" + string.Join(", ", cols.Select(p => Quote(p.Name))) +
                ") VALUES (" + string.Join(", ", cols.Select((p, i) => "@v" + i)) + ")";
            int count = 0;
            using (var conn = Open(client))
            using (var tran = conn.BeginTransaction())
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                foreach (var row in rows)
                {
                    cmd.Parameters.Clear();
                    for (int i = 0; i < cols.Count; i++)
                        cmd.Parameters.AddWithValue("@v" + i, ToDb(cols[i].GetValue(row)));
                    var log = client.Aop.OnLogExecuting;
                    if (log != null)
                        log(sql, cmd.Parameters.Cast<IDataParameter>().ToArray());
                    count += cmd.ExecuteNonQuery();
                }
                tran.Commit();
            }
            return count;
        }

        public static List<T> Query<T>(ISqlSugarClient client, string sql, List<KeyValuePair<string, object>> pars)
        {
            return Execute(client, sql, pars, cmd =>
            {
                var list = new List<T>();
                var props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanWrite).ToList();
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        T item = Activator.CreateInstance<T>();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            var prop = props.Find(p => string.Equals(p.Name, reader.GetName(i), StringComparison.OrdinalIgnoreCase));
                            object v = reader.GetValue(i);
                            if (prop != null && v != null && !(v is DBNull))
                                prop.SetValue(item, FromDb(v, prop.PropertyType));
                        }
                        list.Add(item);
                    }
                }
                return list;
            });
        }

        /// <summary>Public read/write properties of a type that map to a column.</summary>
        public static List<PropertyInfo> Columns(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && ColumnType(p.PropertyType, 1) != null).ToList();
        }

        /// <summary>
        /// Any public int or long property named Id, in any letter case, is treated as the
        /// auto-increment key and left out of inserts. SqlSugar itself does not go by the name: it
        /// marks identity columns with IsIdentity on the SugarColumn attribute.
        /// </summary>
        public static bool IsIdentity(PropertyInfo p)
        {
            return string.Equals(p.Name, "Id", StringComparison.OrdinalIgnoreCase) && (p.PropertyType == typeof(int) || p.PropertyType == typeof(long));
        }

        public static string ColumnType(Type t, int stringLength)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t == typeof(string)) return "VARCHAR(" + stringLength + ")";
            if (t == typeof(int) || t == typeof(long) || t == typeof(bool) || t.IsEnum) return "INTEGER";
            if (t == typeof(double) || t == typeof(float)) return "REAL";
            if (t == typeof(decimal)) return "DECIMAL";
            if (t == typeof(DateTime)) return "DATETIME";
            if (t == typeof(Guid)) return "VARCHAR(36)";
            return null;
        }

        public static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        private static object ToDb(object v)
        {
            if (v == null) return DBNull.Value;
            if (v is Guid) return v.ToString();
            if (v is Enum) return Convert.ToInt64(v);
            return v;
        }

        private static object FromDb(object v, Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t.IsInstanceOfType(v)) return v;
            if (t == typeof(Guid)) return v is byte[] ? new Guid((byte[])v) : Guid.Parse(v.ToString());
            if (t.IsEnum) return Enum.ToObject(t, Convert.ToInt64(v));
            return Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
        }
    }
}
