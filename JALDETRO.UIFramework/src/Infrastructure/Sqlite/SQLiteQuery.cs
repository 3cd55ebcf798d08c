/*
 * Builds SQL text for the Tb_Program control-settings table and returns it as strings; the caller
 * executes them and binds any parameters. One shared instance is handed out through Instance. The
 * lookup query filters on up to two optional values, the insert uses named parameters in column
 * order, and the last query compacts the database file.
 */
using System;

namespace JALDETRO.UIFramework.Infrastructure.Sqlite
{
    /// <summary>
    /// SQLite 쿼리
    /// </summary>
    public class SQLiteQuery
    {
        #region [ Singleton ]
        private static SQLiteQuery _Instance;

        /// <summary>
        /// SQLite 쿼리 인스턴스
        /// </summary>
        public static SQLiteQuery Instance
        {
            get
            {
                // The instance is created on first access, and later calls return that same
                // object.
                if (_Instance == null)
                {
                    _Instance = new SQLiteQuery();
                }

                return _Instance;
            }
        }
        #endregion

        /// <summary>
        /// 도시선정팝업 DB컨트롤 조회
        /// </summary>
        /// <param name="programid"></param>
        /// <param name="codegroupname"></param>
        /// <returns></returns>
        public string GetDynaminContolLoading(string programid, string codegroupname)
        {
            string sql = string.Empty;

            // With WHERE 1=1 in place, each optional filter can be appended with a leading AND. If
            // both arguments are null or empty, the query selects every row.
            sql = @"  SELECT *
                          FROM Tb_Program 
                         WHERE 1=1 ";

            // Single quotes are doubled so the value stays inside its literal; for example, ab'c
            // becomes 'ab''c'.
            if (!string.IsNullOrEmpty(programid))
                sql += string.Format(" AND program_id = '{0}' ", programid.Replace("'", "''"));

            if (!string.IsNullOrEmpty(codegroupname))
                sql += string.Format(" AND CodeGroup_Name = '{0}' ", codegroupname.Replace("'", "''"));

            return sql;
        }

        /// <summary>
        /// 도시선정 팝업 DB컨트롤 변경
        /// </summary>
        /// <returns></returns>
        public string DynaminContolInsert()
        {
            string sql = string.Empty;

            // The sixteen values line up with the table's sixteen columns in order. A row whose
            // (Program_Id, Control_Name, Control_XName) key already exists is overwritten.
            sql = @" INSERT OR REPLACE INTO Tb_Program VALUES   
                       (@Program_Id,@CodeGroup_Name,@Control_Name,@Control_XName,@Function,@Sub_Function1,@Sub_Function2,@Sub_Function3,@Sub_Function4,@Sub_Function5
                       ,@Sub_Function6,@Sub_Function7,@Sub_Function8,@Sub_Function9,@Sub_Function10,@Etc)";

            return sql;
        }

        /// <summary>
        /// 화면 컨트롤 설정 테이블 생성 (columns in the order DynaminContolInsert writes them)
        /// </summary>
        public string CreateProgramTable()
        {
            return @" CREATE TABLE Tb_Program
                       (Program_Id TEXT, CodeGroup_Name TEXT, Control_Name TEXT, Control_XName TEXT, Function TEXT
                       ,Sub_Function1 TEXT, Sub_Function2 TEXT, Sub_Function3 TEXT, Sub_Function4 TEXT, Sub_Function5 TEXT
                       ,Sub_Function6 TEXT, Sub_Function7 TEXT, Sub_Function8 TEXT, Sub_Function9 TEXT, Sub_Function10 TEXT, Etc TEXT
                       ,PRIMARY KEY (Program_Id, Control_Name, Control_XName)) ";
        }

        public string CompressSqlite()
        {
            string sql = string.Empty;

            // VACUUM rebuilds the database file to reclaim unused space.
            sql = @" VACUUM; ";

            // The text has no placeholders, so Format returns it unchanged.
            sql = string.Format(sql);

            return sql;
        }
    }
}
