using LorvaTix.Models.Settings;
using LorvaTix.Tools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SqlSugar;

namespace LorvaTix.Gloss.DbManage
{
    public class DbSetting
    {
        public static SqlSugarScope Db;

        public void RefreshDatabase()
        {
            var connStr = GlobalSettings.ApplySetting.LocalLibraryConnection;

            // The SQLite connection closes after each operation; ConfigId "0" names this single
            // configuration.
            Db = new SqlSugarScope(new ConnectionConfig() { DbType = DbType.Sqlite, ConfigId = "0", ConnectionString = connStr, IsAutoCloseConnection = true });
            InitDatabase();
        }

        public void InitDatabase()
        {
            if (Db is null)
            {
                return;
            }
            try
            {
                // For SQLite this creates the database file if it is missing.
                Db.DbMaintenance.CreateDatabase();
                List<string> tableNames = new List<string>() { "TGlossData" };
                // Table entity types are loaded by reflection from LorvaTix.Models.dll in the
                // startup folder, so a missing file makes this step throw.
                var tableTypes = Assembly.LoadFrom(Path.Combine(Application.StartupPath, "LorvaTix.Models.dll")).GetTypes().Where(i => i.FullName.Contains("LorvaTix.Models.Tables.")).ToArray();
                // Only types whose name is in tableNames are created; a new table class must
                // be added to that list.
                tableTypes = tableTypes.Where(i => tableNames.Exists(n => n.Equals(i.Name))).ToArray();
                // String columns without an explicit length are created as length 200.
                Db.CodeFirst.SetStringDefaultLength(200).InitTables(tableTypes);
            }
            catch (Exception e)
            {
                // Failures are logged and swallowed, so startup continues without the tables.
                LogHelper.WriteLog("初始化数据库文件失败", e);
            }
            Db.Aop.OnLogExecuting = (s, p) =>
            {

            };
        }
    }
}
