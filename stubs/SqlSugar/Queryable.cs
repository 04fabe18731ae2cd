// Stand-in for SqlSugar (not served): queries with conditional models, ordering, merge and paging; the repository base SimpleClient.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlSugar
{
    /// <summary>Comparison of a conditional model.</summary>
    public enum ConditionalType
    {
        /// <summary>Column = value.</summary>
        Equal = 0,
        /// <summary>Column contains value.</summary>
        Like = 1
    }

    /// <summary>A condition of a query.</summary>
    public interface IConditionalModel
    {
    }

    /// <summary>One column condition: FieldName, ConditionalType, FieldValue.</summary>
    public class ConditionalModel : IConditionalModel
    {
        /// <summary>Column name (a property of the row type).</summary>
        public string FieldName { get; set; }
        /// <summary>Comparison.</summary>
        public ConditionalType ConditionalType { get; set; }
        /// <summary>Value compared with.</summary>
        public string FieldValue { get; set; }
    }

    /// <summary>A query over a table.</summary>
    public interface ISugarQueryable<T>
    {
        /// <summary>Adds sort keys, e.g. "Name asc, Id desc".</summary>
        ISugarQueryable<T> OrderBy(string orderFileds);
        /// <summary>Adds conditions joined with AND.</summary>
        ISugarQueryable<T> Where(List<IConditionalModel> conditionalModels);
        /// <summary>Wraps the query so far as a subquery.</summary>
        ISugarQueryable<T> MergeTable();
        /// <summary>All matching rows.</summary>
        List<T> ToList();
        /// <summary>One page (1-based) of the matching rows; totalNumber gets the count of all of them.</summary>
        List<T> ToPageList(int pageIndex, int pageSize, ref int totalNumber);
    }

    internal class SugarQueryable<T> : ISugarQueryable<T>
    {
        private readonly ISqlSugarClient client;
        private string from = SqlRunner.Quote(typeof(T).Name);
        private readonly List<string> wheres = new List<string>();
        private readonly List<string> orders = new List<string>();
        private readonly List<KeyValuePair<string, object>> pars = new List<KeyValuePair<string, object>>();

        public SugarQueryable(ISqlSugarClient client) { this.client = client; }

        private string Column(string name)
        {
            var prop = SqlRunner.Columns(typeof(T)).Find(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
            if (prop == null) throw new ArgumentException("Unknown column: " + name);
            return SqlRunner.Quote(prop.Name);
        }

        public ISugarQueryable<T> OrderBy(string orderFileds)
        {
            foreach (var part in orderFileds.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var words = part.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0) continue;
                string dir = words.Length > 1 ? words[1].ToUpperInvariant() : "ASC";
                if (words.Length > 2 || (dir != "ASC" && dir != "DESC")) throw new ArgumentException("Bad order: " + part);
                orders.Add(Column(words[0]) + " " + dir);
            }
            return this;
        }

        public ISugarQueryable<T> Where(List<IConditionalModel> conditionalModels)
        {
            foreach (ConditionalModel m in conditionalModels)
            {
                string p = "@p" + pars.Count;
                bool like = m.ConditionalType == ConditionalType.Like;
                pars.Add(new KeyValuePair<string, object>(p, like ? "%" + m.FieldValue + "%" : m.FieldValue));
                wheres.Add(Column(m.FieldName) + (like ? " LIKE " : " = ") + p);
            }
            return this;
        }

        private string Select()
        {
            return "SELECT * FROM " + from + (wheres.Count > 0 ? " WHERE " + string.Join(" AND ", wheres) : "");
        }

        private string Order()
        {
            return orders.Count > 0 ? " ORDER BY " + string.Join(", ", orders) : "";
        }

        public ISugarQueryable<T> MergeTable()
        {
            from = "(" + Select() + Order() + ") MergeTable";
            wheres.Clear();
            orders.Clear();
            return this;
        }

        public List<T> ToList()
        {
            return SqlRunner.Query<T>(client, Select() + Order(), pars);
        }

        public List<T> ToPageList(int pageIndex, int pageSize, ref int totalNumber)
        {
            totalNumber = SqlRunner.Execute(client, "SELECT COUNT(*) FROM (" + Select() + ")", pars, cmd => Convert.ToInt32(cmd.ExecuteScalar()));
            var page = new List<KeyValuePair<string, object>>(pars);
            page.Add(new KeyValuePair<string, object>("@limit", pageSize));
            page.Add(new KeyValuePair<string, object>("@offset", (Math.Max(pageIndex, 1) - 1) * pageSize));
            return SqlRunner.Query<T>(client, Select() + Order() + " LIMIT @limit OFFSET @offset", page);
        }
    }

    /// <summary>Repository base for the table of T.</summary>
    public class SimpleClient<T> where T : class, new()
    {
        /// <summary>Creates the repository over a client.</summary>
        public SimpleClient(ISqlSugarClient context = null) { Context = context; }

        /// <summary>Client used by the repository.</summary>
        public ISqlSugarClient Context { get; set; }

        /// <summary>Inserts the rows in one transaction; true when any was inserted.</summary>
        public virtual bool InsertRange(List<T> insertObjs)
        {
            return SqlRunner.Insert(Context, insertObjs) > 0;
        }
    }

    /// <summary>String helpers.</summary>
    public static class UtilExtensions
    {
        /// <summary>Drops characters that are not letters, digits, '_', ',', '.' or spaces.</summary>
        public static string ToSqlFilter(this string value)
        {
            return value == null ? null : Regex.Replace(value, @"[^\w\s,.]", "");
        }
    }
}
