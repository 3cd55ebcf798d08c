/*
 * Reads and writes dynamic-control settings in the SQLite database reached through the
 * SQLiteManagerHelper singleton, taking its SQL text from SQLiteQuery. Each result row becomes a
 * JALDETROProgramSetting with every column copied as a string. One method bulk-inserts generated
 * sample rows, and another runs the parameterless statement SQLiteQuery.CompressSqlite returns.
 * The lazily created Instance holds no state of its own, so every call goes straight to the shared
 * manager.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JALDETRO.UIFramework.Infrastructure.Sqlite;
using JALDETRO.UIFramework.DataModel;
using System.Collections.ObjectModel;
using System.Data.SqlTypes;
using System.Windows;

namespace JALDETRO.UIFramework.Infrastructure.Sqlite
{
    public class SQLiteHelper
    {
        private static SQLiteHelper _Instance;
        public static SQLiteHelper Instance
        {
            get
            {
                // Created on first access and reused afterwards.
                if (_Instance == null)
                {
                    _Instance = new SQLiteHelper();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// Returns one model per row of the first result table; a query with no rows gives an empty
        /// collection.
        /// </summary>
        public ObservableCollection<JALDETROProgramSetting> GetDynamicControlLoadingData(string programid, string codegroupname)
        {
            ObservableCollection<JALDETROProgramSetting> models = new ObservableCollection<JALDETROProgramSetting>();
            JALDETROProgramSetting model;
            // Only Tables[0] is read; any further result tables are ignored.
            DataSet ds = SQLiteManagerHelper.Instance.SqliteManager.ExecuteDataSet(SQLiteQuery.Instance.GetDynaminContolLoading(programid, codegroupname), null);
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                model = new JALDETROProgramSetting();

                // A DataRow returns DBNull.Value rather than null for a database null, which
                // passes this test and yields "" from ToString(). A column missing from the result
                // throws instead of reaching the fallback.
                model.Program_Id = (r["Program_Id"] != null) ? r["Program_Id"].ToString() : "";
                model.CodeGroup_Name = (r["CodeGroup_Name"] != null) ? r["CodeGroup_Name"].ToString() : "";
                model.Control_Name = (r["Control_Name"] != null) ? r["Control_Name"].ToString() : "";
                model.Control_XName = (r["Control_XName"] != null) ? r["Control_XName"].ToString() : "";
                model.Function = (r["Function"] != null) ? r["Function"].ToString() : "";
                model.Sub_Function1 = (r["Sub_Function1"] != null) ? r["Sub_Function1"].ToString() : "";
                model.Sub_Function2 = (r["Sub_Function2"] != null) ? r["Sub_Function2"].ToString() : "";
                model.Sub_Function3 = (r["Sub_Function3"] != null) ? r["Sub_Function3"].ToString() : "";
                model.Sub_Function4 = (r["Sub_Function4"] != null) ? r["Sub_Function4"].ToString() : "";
                model.Sub_Function5 = (r["Sub_Function5"] != null) ? r["Sub_Function5"].ToString() : "";
                model.Sub_Function6 = (r["Sub_Function6"] != null) ? r["Sub_Function6"].ToString() : "";
                model.Sub_Function7 = (r["Sub_Function7"] != null) ? r["Sub_Function7"].ToString() : "";
                model.Sub_Function8 = (r["Sub_Function8"] != null) ? r["Sub_Function8"].ToString() : "";
                model.Sub_Function9 = (r["Sub_Function9"] != null) ? r["Sub_Function9"].ToString() : "";
                model.Sub_Function10 = (r["Sub_Function10"] != null) ? r["Sub_Function10"].ToString() : "";
                model.Etc = (r["Etc"] != null) ? r["Etc"].ToString() : "";

                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Builds 10,000 parameter sets that differ only in a fresh Guid Program_Id and sends them
        /// to BulkExecuteNonQuery in one call.
        /// </summary>
        public void SetDynamicControlSampleInsert()
        {
            List<Dictionary<string, string>> parlist = new List<Dictionary<string, string>>();
            Dictionary<string, string> dic = null;

            for (int i = 0; i < 10000; i++)
            {
                // A new dictionary per row is needed because Dictionary.Add throws on a duplicate
                // key, and parlist holds each instance by reference.
                dic = new Dictionary<string, string>();

                dic.Add("@Program_Id", System.Guid.NewGuid().ToString());
                dic.Add("@CodeGroup_Name", "JALDETRO.SAFE.BCB.BCAP.BizfnMngBr.UC02");
                dic.Add("@Control_Name", "JALDETRODataGrid");
                dic.Add("@Control_XName", "");
                dic.Add("@Function", "true");
                dic.Add("@Sub_Function1", "");
                dic.Add("@Sub_Function2", "");
                dic.Add("@Sub_Function3", "");
                dic.Add("@Sub_Function4", "");
                dic.Add("@Sub_Function5", "");
                dic.Add("@Sub_Function6", "");
                dic.Add("@Sub_Function7", "");
                dic.Add("@Sub_Function8", "");
                dic.Add("@Sub_Function9", "");
                dic.Add("@Sub_Function10", "");
                dic.Add("@Etc", "레이아웃 저장기능");

                parlist.Add(dic);
            }

            // All 10,000 parameter sets go to the insert statement in a single call.
            SQLiteManagerHelper.Instance.SqliteManager.BulkExecuteNonQuery(SQLiteQuery.Instance.DynaminContolInsert(), parlist);
        }

        public void CompressSqlite()
        {
            // Passes null for the parameters, so the statement runs without parameters against the
            // shared database.
            SQLiteManagerHelper.Instance.SqliteManager.ExecuteNonQuery(SQLiteQuery.Instance.CompressSqlite(), null);
        }
    }
}
