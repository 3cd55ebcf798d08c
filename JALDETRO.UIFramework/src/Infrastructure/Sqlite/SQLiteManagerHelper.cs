/*
 * Owns the single SQLiteManager for JALDETROProgram.db3 in the application's base directory. The
 * lazily built Instance creates the manager on first access and calls CreateDatabase with the
 * program-table SQL, so that setup runs before any use of Instance.SqliteManager.
 */
using System;
using System.Data.SQLite;

namespace JALDETRO.UIFramework.Infrastructure.Sqlite
{
    public class SQLiteManagerHelper
    {
        /// <summary>
        /// Public field, so reassigning it changes the manager every caller uses.
        /// </summary>
        public SQLiteManager SqliteManager;

        private static SQLiteManagerHelper _Instance;
        public static SQLiteManagerHelper Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new SQLiteManagerHelper();
                }
                return _Instance;
            }
        }

        private string Sqlitepath = "JALDETROProgram.db3";

        public SQLiteManagerHelper()
        {
            // BaseDirectory does not depend on the process working directory.
            string SqlitepathFull = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, Sqlitepath); // .exe 파일이 있는 경로

            SqliteManager = new SQLiteManager(SqlitepathFull);
            SqliteManager.CreateDatabase(SqlitepathFull, SQLiteQuery.Instance.CreateProgramTable());
        }

    }
}
