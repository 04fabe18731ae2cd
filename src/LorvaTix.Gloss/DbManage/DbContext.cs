/*
 * A generic repository over SqlSugar's SimpleClient that always works through the shared static
 * scope in DbSetting.Db. It also offers three paging helpers. Each helper turns QueryParameters
 * into SqlSugar conditional models and order clauses, then returns one page of rows together with
 * the total number of matching rows. DbSetting.Db must be assigned before any instance is
 * constructed.
 */
using System.Collections.Generic;
using System.Linq;
using SqlSugar;

namespace LorvaTix.Gloss.DbManage
{
    public class DbContext<T> : SimpleClient<T>
         where T : class, new()
    {
        /// <summary>
        ///  SqlSugar核心对象
        /// </summary>
        public SqlSugarScope Db { get { return DbSetting.Db; } }

        public DbContext(ISqlSugarClient context = null) : base(context)
        {
            // Reading these properties throws a NullReferenceException at construction if
            // DbSetting.Db has not been assigned yet.
            _ = Db.ContextID;
            _ = Db.CurrentConnectionConfig.ConnectionString;
            // This replaces whatever context was passed to the constructor, so every call goes
            // through the shared scope.
            Context = Db;

        }


        /// <summary>
        /// 根据查询条件，获取分页列表
        /// 使用示例：QueryParameters pars = new QueryParameters();
        /// 
        ///           pars.Parameters.Add(new QueryParameter()  { FieldName = "ID", FieldValue = "%filter.ID%", ConditionalType = ConditionalType.Like });
        ///           pars.OrderBys.Add("ID asc");
        /// </summary>
        public object CommonPage(QueryParameters pars, int pageIndex, int pageSize)
        {
            int totalRecord = 0;
            // Parameters must not be null, because LINQ's Select throws on a null source.
            // OrderBys, in contrast, may be null.
            List<IConditionalModel> conditionalModels = pars.Parameters.Select(it => new ConditionalModel() { ConditionalType = it.ConditionalType, FieldName = it.FieldName, FieldValue = it.FieldValue }).ToList<IConditionalModel>();

            var query = Db.Queryable<T>();
            if (pars.OrderBys != null)
            {
                // Each order string goes through ToSqlFilter and is applied as a raw order clause,
                // in list order.
                foreach (var item in pars.OrderBys)
                {
                    query = query.OrderBy(item.ToSqlFilter());
                }
            }

            // ToPageList counts pages from 1, so pageIndex 2 with pageSize 20 yields rows 21 to
            // 40. totalRecord receives the count of all rows matching the conditions.
            var result = query.Where(conditionalModels).ToPageList(pageIndex, pageSize, ref totalRecord);

            // The result is an anonymous object, so callers reach totalRecord and result only
            // through reflection, dynamic or serialization.
            return new { totalRecord = totalRecord, result = result };
        }

        /// <summary>
        /// 根据查询条件，获取分页列表
        /// 使用示例：QueryParameters pars = new QueryParameters();
        /// 
        ///           pars.Parameters.Add(new QueryParameter()  { FieldName = "ID", FieldValue = "%filter.ID%", ConditionalType = ConditionalType.Like });
        ///           pars.OrderBys.Add("ID asc");
        /// </summary>
        public object CommonPage<ViewModel>(ISugarQueryable<ViewModel> query, QueryParameters pars, int pageIndex, int pageSize)
        {
            // MergeTable wraps the projection as a subquery, so field names in conditions and
            // order clauses refer to ViewModel's columns.
            query = query.MergeTable();
            List<IConditionalModel> conditionalModels = pars.Parameters.Select(it => new ConditionalModel() { ConditionalType = it.ConditionalType, FieldName = it.FieldName, FieldValue = it.FieldValue }).ToList<IConditionalModel>();


            if (pars.OrderBys != null)
            {
                foreach (var item in pars.OrderBys)
                {
                    query = query.OrderBy(item.ToSqlFilter());
                }
            }

            int totalRecord = 0;
            var result = query.Where(conditionalModels).ToPageList(pageIndex, pageSize, ref totalRecord);

            return new { totalRecord = totalRecord, result = result };
        }

        /// <summary>
        /// 根据查询条件，获取分页列表
        /// 使用示例：QueryParameters pars = new QueryParameters();
        /// 
        ///           pars.Parameters.Add(new QueryParameter()  { FieldName = "ID", FieldValue = "%filter.ID%", ConditionalType = ConditionalType.Like });
        ///           pars.OrderBys.Add("ID asc");
        /// </summary>
        public object CommonPage<ViewModel>(ISugarQueryable<ViewModel> query, QueryParameters pars, int pageIndex, int pageSize, out int totalSize)
        {
            // Unlike the other overloads, this one reports the total through totalSize and returns
            // the page list itself, typed as object.
            query = query.MergeTable();
            List<IConditionalModel> conditionalModels = pars.Parameters.Select(it => new ConditionalModel() { ConditionalType = it.ConditionalType, FieldName = it.FieldName, FieldValue = it.FieldValue }).ToList<IConditionalModel>();


            if (pars.OrderBys != null)
            {
                foreach (var item in pars.OrderBys)
                {
                    query = query.OrderBy(item.ToSqlFilter());
                }
            }

            totalSize = 0;
            return query.Where(conditionalModels).ToPageList(pageIndex, pageSize, ref totalSize);


        }
    }
}
