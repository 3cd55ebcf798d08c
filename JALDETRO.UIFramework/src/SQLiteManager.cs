/*
 * Runs SQL against SQLite database files through System.Data.SQLite, covering non-queries, bulk
 * writes inside one transaction, DataSet fills, scalars, readers, XML output and DataAdapter
 * updates. Methods that take a connection string or path open a connection of their own for that
 * call, while the overloads without one share SqliteConn. SqliteConn is built by the constructor,
 * opened on demand when found closed, and in most methods closed again afterwards. Methods that
 * run SQL serialize on _syncObject, so calls on one instance never overlap. Positional object[]
 * arguments become named parameters through ParamParser, which pairs the n-th @name in the SQL
 * text with the n-th value.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.SQLite;
using System.Data.Common;
using System.Xml;
using System.IO;
using System.Runtime.InteropServices;
using SQLiteParameterCollection = System.Collections.Generic.List<System.Data.SQLite.SQLiteParameter>;

namespace JALDETRO.UIFramework
{
    public class SQLiteManager
    {
        #region Fields
        /// <summary>
        /// A per-instance lock: two SQLiteManager objects on the same file do not block each other.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// Holds a full connection string rather than a path; CreateDatabase reuses it when it
        /// rebuilds SqliteConn.
        /// </summary>
        private string DbConnectionPath = string.Empty;
        /// <summary>
        /// Shared by every overload without a connection argument; it is created closed and opened
        /// lazily by whichever method needs it first.
        /// </summary>
        private SQLiteConnection SqliteConn = null;

        /// <summary>
        /// The variant with New=True, used only by CreateDatabase when the target file does not yet
        /// exist.
        /// </summary>
        private const string DatasourceNotExistsString = "Data Source={0};New=True;UTF8Encoding=True;Version=3;Compress=True";
        /// <summary>
        /// {0} receives the file path as given, with no quoting, for the constructor and every
        /// path-based call.
        /// </summary>
        private const string DatasourceOpenString = "Data Source={0};UTF8Encoding=True;Version=3;Compress=True";
        #endregion

        #region Constructor
        public SQLiteManager(string filepath)
        {
            // Only the string and the connection object are built here; nothing touches the file,
            // so a bad path shows up at the first Open.
            DbConnectionPath = string.Format(DatasourceOpenString, filepath);
            SqliteConn = new SQLiteConnection(DbConnectionPath);
        }

        #endregion

        #region Connection Check
        /// <summary>
        /// Uses a separate connection to filepath, never SqliteConn, and returns true only when
        /// both the open and the query run without an exception. Any failure, including a bad path,
        /// yields false rather than an exception.
        /// </summary>
        public bool SQLiteConnectionTest(string filepath, string query)
        {
            bool isConnected = false;
            try
            {
                lock (_syncObject)
                {
                    string connStr = string.Format(DatasourceOpenString, filepath);
                    SQLiteConnection con = new SQLiteConnection(connStr);
                    // An Open failure jumps straight to the outer catch, so the result stays
                    // false.
                    con.Open();
                    try
                    {
                        if (con.State == ConnectionState.Closed) con.Open();
                        using (DbCommand comm = con.CreateCommand())
                        {
                            comm.CommandText = query;
                            comm.ExecuteNonQuery();
                        }
                        // Reached only when the query ran; a failing query is caught by the empty
                        // inner catch and Close below still runs.
                        isConnected = true;
                    }
                    catch { }

                    con.Close();
                }
            }
            catch { }
            return isConnected;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Releases only the shared connection; connections made by the path or connection-string
        /// overloads are closed inside those methods. The class lists no interfaces, so a using
        /// block cannot call this; it has to be called explicitly.
        /// </summary>
        public void Dispose()
        {
            if (SqliteConn != null)
            {
                SqliteConn.Dispose();
            }

        }
        #endregion

        #region createParameter
        /// <summary>
        /// Builds a parameter for use with CreateCommand or TransactionExecuteDataset. It takes no
        /// lock because it never touches a database.
        /// </summary>
        public SQLiteParameter CreateParameter(string paramName, DbType paramType, object paramValue)
        {
            SQLiteParameter param = new SQLiteParameter();
            param.DbType = paramType;
            param.ParameterName = paramName;
            param.Value = paramValue;
            return param;
        }
        #endregion


        #region CreateDatabase(DB파일이 없을때)

        /// <summary>
        /// When filepath already exists it returns true at once, and tablecreatequery is not run.
        /// Otherwise it opens with the New=True string, runs the query once and closes. Exceptions
        /// propagate, so a true result means either an existing file or a successful create.
        /// </summary>
        public bool CreateDatabase(string filepath, string tablecreatequery)
        {
            lock (_syncObject)
            {
                try
                {
                    if (File.Exists(filepath))
                    {
                        return true;
                    }
                    // SqliteConn is swapped for a new closed connection built from the
                    // constructor's string, which may name a different file than filepath.
                    SqliteConn = new SQLiteConnection(DbConnectionPath);
                    using (SQLiteConnection con = new SQLiteConnection(string.Format(DatasourceNotExistsString, filepath)))
                    {
                        using (SQLiteCommand comm = con.CreateCommand())
                        {
                            con.Open();

                            comm.CommandText = tablecreatequery;
                            comm.ExecuteNonQuery();

                            con.Close();
                        }
                    }
                }
                catch
                {
                    throw;
                }
                return true;
            }
        }
        #endregion

        #region BulkUpdate
        /// <summary>
        /// Sends the whole text as one command inside a single transaction on the shared
        /// connection. SqliteConn is left open after the commit. Failures are only written to Debug
        /// output, which exists only in DEBUG builds, so the caller gets no signal either way.
        /// </summary>
        public void BulkExecuteNonQuery(string cmdText)
        {
            lock (_syncObject)
            {
                DateTime startTime = DateTime.Now;

                try
                {
                    if (SqliteConn.State == ConnectionState.Closed) SqliteConn.Open();

                    // If ExecuteNonQuery throws, the using ends without Commit, so the transaction
                    // is disposed uncommitted and its work is not kept.
                    using (DbTransaction transaction = SqliteConn.BeginTransaction())
                    {
                        using (DbCommand command = SqliteConn.CreateCommand())
                        {
                            command.CommandText = cmdText;
                            command.ExecuteNonQuery();
                        }

                        transaction.Commit();
                    }
                }
                catch (Exception ex)
                {
                    // Catching here means the exception never reaches the caller; this log is the
                    // only trace of the failure.
                    System.Diagnostics.Debug.WriteLine("\nSQL Lite Error => BulkExecuteNonQuery({0})", ex.Message);
                    System.Diagnostics.Debug.WriteLine(" - cmdText : {0}", cmdText);
                }
            }
        }

        /// <summary>
        /// Within one transaction it runs cmdDeleteText once, then runs cmdInsertText once per
        /// dictionary. The check argument only appears in the error log. As with the other
        /// overloads, a failure is logged and the transaction is not committed.
        /// </summary>
        public void BulkExecuteNonQuery(string cmdInsertText, string cmdDeleteText, List<Dictionary<string, string>> DbValue, bool check)
        {
            lock (_syncObject)
            {
                gDbParameterCollection paramCollection;

                try
                {
                    if (SqliteConn.State == ConnectionState.Closed) SqliteConn.Open();

                    using (DbTransaction transaction = SqliteConn.BeginTransaction())
                    {
                        using (DbCommand command = SqliteConn.CreateCommand())
                        {
                            // The delete runs before any insert, so with an empty DbValue the
                            // transaction commits the delete alone.
                            command.CommandText = cmdDeleteText;
                            command.ExecuteNonQuery();

                            foreach (Dictionary<string, string> selectedVar in DbValue)
                            {
                                // Keys are the parameter names as written in the SQL, such as
                                // "@id", and the values are bound as strings.
                                paramCollection = CreateDbParameterCollection(command, selectedVar);
                                foreach (DbParameter paramedVar in paramCollection)
                                    command.Parameters.Add(paramedVar);

                                // One command object is reused for every row; only its text and
                                // parameters change between executions.
                                command.CommandText = cmdInsertText;
                                command.ExecuteNonQuery();
                            }
                        }
                        transaction.Commit();
                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine("\nSQL Lite Error => BulkExecuteNonQuery({0})", ex.Message);
                    System.Diagnostics.Debug.WriteLine(" - cmdInsertText : {0}", cmdInsertText);
                    System.Diagnostics.Debug.WriteLine(" - cmdDeleteText : {0}", cmdDeleteText);
                    System.Diagnostics.Debug.WriteLine(" - DbValue : {0}", DbValue);
                    System.Diagnostics.Debug.WriteLine(" - check : {0}", check);
                }
            }
        }

        /// <summary>
        /// Runs cmdText once per dictionary on the shared connection, all inside one transaction;
        /// nothing runs for an empty list.
        /// </summary>
        public void BulkExecuteNonQuery(string cmdText, List<Dictionary<string, string>> DbValue)
        {
            lock (_syncObject)
            {
                gDbParameterCollection paramCollection;

                try
                {
                    if (SqliteConn.State == ConnectionState.Closed) SqliteConn.Open();

                    using (DbTransaction transaction = SqliteConn.BeginTransaction())
                    {
                        using (DbCommand command = SqliteConn.CreateCommand())
                        {
                            foreach (Dictionary<string, string> selectedVar in DbValue)
                            {
                                paramCollection = CreateDbParameterCollection(command, selectedVar);
                                foreach (DbParameter paramedVar in paramCollection)
                                    command.Parameters.Add(paramedVar);

                                command.CommandText = cmdText;
                                command.ExecuteNonQuery();
                            }
                        }
                        transaction.Commit();
                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine("\nSQL Lite Error => BulkExecuteNonQuery({0})", ex.Message);
                    System.Diagnostics.Debug.WriteLine(" - DbValue : {0}", DbValue);
                }
            }
        }

        /// <summary>
        /// Same as the string overload, but values keep their runtime type, so an int or byte[]
        /// reaches SQLite unconverted.
        /// </summary>
        public void BulkExecuteNonQuery(string cmdText, List<Dictionary<string, object>> DbValue)
        {
            lock (_syncObject)
            {
                gDbParameterCollection paramCollection;

                try
                {
                    if (SqliteConn.State == ConnectionState.Closed) SqliteConn.Open();

                    using (DbTransaction transaction = SqliteConn.BeginTransaction())
                    {
                        using (DbCommand command = SqliteConn.CreateCommand())
                        {
                            foreach (Dictionary<string, object> selectedVar in DbValue)
                            {
                                paramCollection = CreateDbParameterCollection(command, selectedVar);
                                foreach (DbParameter paramedVar in paramCollection)
                                    command.Parameters.Add(paramedVar);

                                command.CommandText = cmdText;
                                command.ExecuteNonQuery();
                            }
                        }
                        transaction.Commit();
                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine("\nSQL Lite Error => BulkExecuteNonQuery({0})", ex.Message);
                    System.Diagnostics.Debug.WriteLine(" - cmdInsertText : {0}", cmdText);
                    System.Diagnostics.Debug.WriteLine(" - DbValue : {0}", DbValue);
                }
            }
        }

        /// <summary>
        /// Opens and disposes its own connection to dbpath, so SqliteConn is never touched and
        /// stays in whatever state it had.
        /// </summary>
        public void BulkExecuteNonQuery(string dbpath, string cmdText, List<Dictionary<string, string>> DbValue)
        {
            lock (_syncObject)
            {
                gDbParameterCollection paramCollection;

                try
                {
                    // dbpath is formatted with the open string, so the file is expected to exist
                    // already; CreateDatabase is the path that creates one.
                    using (SQLiteConnection c = new SQLiteConnection(string.Format(DatasourceOpenString, dbpath)))
                    {
                        c.Open();
                        using (DbTransaction transaction = c.BeginTransaction())
                        {
                            using (DbCommand command = c.CreateCommand())
                            {
                                foreach (Dictionary<string, string> selectedVar in DbValue)
                                {
                                    paramCollection = CreateDbParameterCollection(command, selectedVar);
                                    foreach (DbParameter paramedVar in paramCollection)
                                        command.Parameters.Add(paramedVar);

                                    command.CommandText = cmdText;
                                    command.ExecuteNonQuery();
                                }
                            }
                            transaction.Commit();
                        }
                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine("\nSQL Lite Error => BulkExecuteNonQuery({0})", ex.Message);
                    System.Diagnostics.Debug.WriteLine(" - dbpath : {0}", dbpath);
                    System.Diagnostics.Debug.WriteLine(" - cmdText : {0}", cmdText);
                    System.Diagnostics.Debug.WriteLine(" - DbValue : {0}", DbValue);
                }
            }
        }
        #endregion

        #region Command ,Dbparameter Create
        private gDbParameterCollection CreateDbParameterCollection(DbCommand cmd, Dictionary<string, string> valueList)
        {
            gDbParameterCollection paramCollection = new gDbParameterCollection();
            DbParameter dbParam;
            foreach (var selectedValue in valueList.Keys)
            {
                dbParam = cmd.CreateParameter();
                // Every '@' is stripped, not only a leading one, to form the source column name.
                dbParam.SourceColumn = selectedValue.Replace("@", "");
                dbParam.ParameterName = selectedValue;
                dbParam.Value = valueList[selectedValue];
                dbParam.SourceVersion = DataRowVersion.Current;
                paramCollection.Add(dbParam);
            }
            return paramCollection;
        }

        /// <summary>
        /// Object-valued twin of the overload above; each value is assigned as is, with no
        /// conversion.
        /// </summary>
        private gDbParameterCollection CreateDbParameterCollection(DbCommand cmd, Dictionary<string, object> valueList)
        {
            gDbParameterCollection paramCollection = new gDbParameterCollection();
            DbParameter dbParam;
            foreach (var selectedValue in valueList.Keys)
            {
                dbParam = cmd.CreateParameter();
                dbParam.SourceColumn = selectedValue.Replace("@", "");
                dbParam.ParameterName = selectedValue;
                dbParam.Value = valueList[selectedValue];
                dbParam.SourceVersion = DataRowVersion.Current;
                paramCollection.Add(dbParam);
            }
            return paramCollection;
        }

        /// <summary>
        /// Binds the command to a connection the caller owns and does not open it. An empty params
        /// array leaves the command with no parameters.
        /// </summary>
        public SQLiteCommand CreateCommand(SQLiteConnection con, string cmdText, params SQLiteParameter[] cmdParam)
        {
            SQLiteCommand cmd = new SQLiteCommand(cmdText, con);
            if (cmdParam.Length > 0)
            {
                foreach (SQLiteParameter param in cmdParam)
                {
                    cmd.Parameters.Add(param);
                }
            }
            return cmd;
        }

        /// <summary>
        /// The new connection belongs to the returned command and is not opened here. Closing and
        /// disposing it falls to whoever runs the command; ExecuteNonQuery(IDbCommand) closes the
        /// connection and disposes the command.
        /// </summary>
        public SQLiteCommand CreateCommand(string constr, string cmdText, params SQLiteParameter[] cmdParam)
        {
            SQLiteConnection con = new SQLiteConnection(constr);
            SQLiteCommand cmd = new SQLiteCommand(cmdText, con);
            if (cmdParam.Length > 0)
            {
                foreach (SQLiteParameter param in cmdParam)
                {
                    cmd.Parameters.Add(param);
                }
            }
            return cmd;
        }
        #endregion

        #region ExecuteNonQuery
        /// <summary>
        /// Opens the command's connection if it is closed, runs the command, then closes the
        /// connection and disposes the command, so the command cannot be reused afterwards. If the
        /// command is bound to SqliteConn, the shared connection ends up closed. Exceptions reach
        /// the caller unchanged.
        /// </summary>
        public int ExecuteNonQuery(IDbCommand cmd)
        {
            lock (_syncObject)
            {
                int result;
                try
                {
                    if (cmd.Connection.State == ConnectionState.Closed) cmd.Connection.Open();

                    result = cmd.ExecuteNonQuery();
                    cmd.Connection.Close();
                    cmd.Dispose();
                    return result;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Opens a connection of its own from connStr, runs one statement and returns the
        /// affected-row count. A null paramList skips ParamParser entirely, so the SQL runs with no
        /// bound values.
        /// </summary>
        public int ExecuteNonQuery(string connStr, string cmdText, object[] paramList)
        {
            lock (_syncObject)
            {
                SQLiteConnection con;
                SQLiteCommand cmd;
                SQLiteParameterCollection sqlParamCol;
                int result;
                try
                {
                    con = new SQLiteConnection(connStr);
                    cmd = con.CreateCommand();
                    cmd.CommandText = cmdText;
                    if (paramList != null)
                    {
                        // Names are paired with values by position, so the values must follow the
                        // order of the @names in cmdText.
                        sqlParamCol = ParamParser(cmdText, paramList);
                        foreach (SQLiteParameter sqlParam in sqlParamCol)
                        {
                            cmd.Parameters.Add(sqlParam);
                        }
                    }
                    if (con.State == ConnectionState.Closed) con.Open();
                    result = cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    con.Close();
                    return result;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Same flow on the shared connection, which is closed afterwards. Unlike the overload
        /// above, any exception is logged and turned into -1 instead of being rethrown.
        /// </summary>
        public int ExecuteNonQuery(string cmdText, object[] paramList)
        {
            lock (_syncObject)
            {
                SQLiteCommand cmd;
                SQLiteParameterCollection sqlParamCol;
                int result;
                try
                {
                    cmd = SqliteConn.CreateCommand();
                    cmd.CommandText = cmdText;
                    if (paramList != null)
                    {
                        sqlParamCol = ParamParser(cmdText, paramList);
                        foreach (SQLiteParameter sqlParam in sqlParamCol)
                        {
                            cmd.Parameters.Add(sqlParam);
                        }
                    }
                    // Opening is deferred until after parameter binding, so a ParamParser failure
                    // never opens the shared connection.
                    if (SqliteConn.State == ConnectionState.Closed) SqliteConn.Open();
                    result = cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    SqliteConn.Close();
                    return result;
                }
                catch (Exception e)
                {
                    System.Diagnostics.Debug.WriteLine(e);
                    return -1;
                }
            }
        }
        #endregion

        #region ExecuteDataset
        /// <summary>
        /// Fills a new DataSet from a connection of its own, with one DataTable per result set the
        /// SQL returns. Exceptions propagate to the caller.
        /// </summary>
        public DataSet ExecuteDataSet(string conStr, string cmdText, object[] paramList)
        {
            lock (_syncObject)
            {
                SQLiteConnection con;
                SQLiteCommand cmd;
                SQLiteParameterCollection sqlParamCol;
                DataSet ds;
                try
                {
                    con = new SQLiteConnection(conStr);
                    cmd = con.CreateCommand();
                    cmd.CommandText = cmdText;
                    if (paramList != null)
                    {
                        sqlParamCol = ParamParser(cmdText, paramList);
                        foreach (SQLiteParameter sqlParam in sqlParamCol)
                        {
                            cmd.Parameters.Add(sqlParam);
                        }
                    }
                    ds = new DataSet();
                    if (con.State == ConnectionState.Closed) con.Open();
                    // The adapter is disposed after Fill, and the returned DataSet stays usable
                    // because it holds no link to the connection.
                    using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
                    {
                        da.Fill(ds);
                    }
                    cmd.Dispose();
                    con.Close();
                    return ds;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Same as the connection-string overload but on SqliteConn, which is closed after the
        /// fill, so later calls reopen it.
        /// </summary>
        public DataSet ExecuteDataSet(string cmdText, object[] paramList)
        {
            lock (_syncObject)
            {
                SQLiteCommand cmd;
                SQLiteParameterCollection sqlParamCol;
                DataSet ds;
                try
                {
                    cmd = SqliteConn.CreateCommand();
                    cmd.CommandText = cmdText;
                    if (paramList != null)
                    {
                        sqlParamCol = ParamParser(cmdText, paramList);
                        foreach (SQLiteParameter sqlParam in sqlParamCol)
                        {
                            cmd.Parameters.Add(sqlParam);
                        }
                    }
                    ds = new DataSet();
                    if (SqliteConn.State == ConnectionState.Closed) SqliteConn.Open();
                    using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
                    {
                        da.Fill(ds);
                    }
                    cmd.Dispose();
                    SqliteConn.Close();
                    return ds;
                }
                catch
                {
                    throw;
                }
            }
        }
        #endregion

        #region Transaction
        /// <summary>
        /// Runs cmdText under a ReadCommitted transaction on a new connection. A failing statement
        /// is rolled back and the exception is dropped, so the caller cannot tell success from
        /// failure. The connection is always closed in finally.
        /// </summary>
        public void TransactionExecuteNonQuery(string conStr, string cmdText)
        {
            lock (_syncObject)
            {
                SQLiteConnection con;
                SQLiteCommand cmd;
                SQLiteTransaction tran;

                con = new SQLiteConnection(conStr);
                // Open and BeginTransaction sit before the try, so failures there propagate
                // instead of being swallowed.
                con.Open();
                cmd = new SQLiteCommand();
                tran = con.BeginTransaction(IsolationLevel.ReadCommitted);
                cmd.Transaction = tran;
                cmd.Connection = con;
                try
                {
                    cmd.CommandText = cmdText;
                    cmd.ExecuteNonQuery();

                    tran.Commit();
                }
                catch
                {
                    tran.Rollback();
                }
                finally
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Identical to the overload above except that the caller chooses the isolation level
        /// passed to BeginTransaction.
        /// </summary>
        public void TransactionExecuteNonQuery(string conStr, string cmdText, IsolationLevel isolationLevel)
        {
            lock (_syncObject)
            {
                SQLiteConnection con;
                SQLiteCommand cmd;
                SQLiteTransaction tran;

                con = new SQLiteConnection(conStr);
                con.Open();
                cmd = new SQLiteCommand();
                tran = con.BeginTransaction(isolationLevel);
                cmd.Transaction = tran;
                cmd.Connection = con;
                try
                {
                    cmd.CommandText = cmdText;
                    cmd.ExecuteNonQuery();

                    tran.Commit();
                }
                catch
                {
                    tran.Rollback();
                }
                finally
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Runs a query inside the caller's transaction, then commits it, or rolls it back on
        /// error, and closes its connection in finally. Either way, neither the transaction nor the
        /// connection is usable by the caller afterwards. Errors are swallowed, so an empty DataSet
        /// may mean a failed query.
        /// </summary>
        public DataSet TransactionExecuteDataset(SQLiteTransaction transaction, string cmdText, params SQLiteParameter[] cmdParam)
        {
            lock (_syncObject)
            {
                DataSet ds;
                IDbCommand cmd;

                // The null checks run before the try, so these two exceptions do reach the caller.
                if (transaction == null) throw new ArgumentNullException("not transaction", "transaction");
                if (transaction != null && transaction.Connection == null) throw new ArgumentException("not connection", "connection");

                ds = new DataSet();
                SQLiteConnection con = transaction.Connection;
                try
                {
                    cmd = transaction.Connection.CreateCommand();
                    cmd.CommandText = cmdText;

                    // The params array is added as is, so parameter names must already match those
                    // in cmdText.
                    foreach (SQLiteParameter param in cmdParam)
                    {
                        cmd.Parameters.Add(param);
                    }

                    if (transaction.Connection.State == ConnectionState.Closed) transaction.Connection.Open();
                    using (SQLiteDataAdapter da = new SQLiteDataAdapter((SQLiteCommand)cmd))
                    {
                        da.Fill(ds);
                    }
                    transaction.Commit();
                }
                catch
                {
                    transaction.Rollback();
                }
                finally
                {
                    con.Close();
                }
                return ds;
            }
        }

        public DataSet TransactionExecuteDataset(SQLiteTransaction transaction, string cmdText, Object[] cmdParam)
        {
            lock (_syncObject)
            {
                DataSet ds;
                IDbCommand cmd;
                SQLiteParameterCollection sqlParamCol;

                if (transaction == null) throw new ArgumentNullException("not transaction", "transaction");
                if (transaction != null && transaction.Connection == null) throw new ArgumentException("not connection", "connection");

                ds = new DataSet();
                SQLiteConnection con = transaction.Connection;
                try
                {
                    cmd = transaction.Connection.CreateCommand();
                    cmd.CommandText = cmdText;
                    if (cmdParam != null)
                    {
                        sqlParamCol = ParamParser(cmd.CommandText, cmdParam);

                        foreach (SQLiteParameter sqlParam in sqlParamCol)
                        {
                            cmd.Parameters.Add(sqlParam);
                        }
                    }

                    if (transaction.Connection.State == ConnectionState.Closed) transaction.Connection.Open();
                    using (SQLiteDataAdapter da = new SQLiteDataAdapter((SQLiteCommand)cmd))
                    {
                        da.Fill(ds);
                    }
                    transaction.Commit();
                }
                catch
                {
                    transaction.Rollback();
                }
                finally
                {
                    con.Close();
                }
                return ds;
            }
        }

        /// <summary>
        /// Runs one statement in the caller's transaction, commits it, and closes the transaction's
        /// connection in finally. result starts at 0, so an exception thrown before or during
        /// ExecuteNonQuery returns 0 after the rollback.
        /// </summary>
        public int TransactionExecuteNonQuery(SQLiteTransaction transaction, string cmdText, Object[] paramList)
        {
            lock (_syncObject)
            {
                int result;
                DataSet ds;
                IDbCommand cmd;
                SQLiteParameterCollection sqlParamCol;

                if (transaction == null) throw new ArgumentNullException("not transaction", "transaction");
                if (transaction != null && transaction.Connection == null) throw new ArgumentException("transaction connection ", "connection");
                result = 0;

                ds = new DataSet();
                SQLiteConnection con = transaction.Connection;
                // The command is created before the try because the finally block disposes it.
                cmd = transaction.Connection.CreateCommand();
                try
                {
                    cmd.CommandText = cmdText;
                    if (paramList != null)
                    {
                        sqlParamCol = ParamParser(cmd.CommandText, paramList);
                        foreach (SQLiteParameter sqlParam in sqlParamCol)
                        {
                            cmd.Parameters.Add(sqlParam);
                        }
                    }
                    if (transaction.Connection.State == ConnectionState.Closed) transaction.Connection.Open();
                    result = cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    transaction.Commit();
                }
                catch
                {
                    transaction.Rollback();
                }
                finally
                {
                    con.Close();
                    cmd.Dispose();
                }

                return result;
            }
        }

        #endregion

        #region update
        /// <summary>
        /// Pushes the pending row changes of one DataTable to the database through whichever of the
        /// three commands are given. Each command must already carry its connection and parameters.
        /// With no commands or an empty table name it returns without doing anything.
        /// </summary>
        public void UpdateDataset(SQLiteCommand insertCmd, SQLiteCommand deleteCmd, SQLiteCommand updateCmd, DataSet dataSet, string tableName)
        {
            lock (_syncObject)
            {
                if (updateCmd == null && insertCmd == null && deleteCmd == null) return;
                if (tableName == null || tableName.Length == 0) return;
                using (SQLiteDataAdapter dataAdapter = new SQLiteDataAdapter())
                {
                    if (updateCmd != null) dataAdapter.UpdateCommand = updateCmd;
                    if (insertCmd != null) dataAdapter.InsertCommand = insertCmd;
                    if (deleteCmd != null) dataAdapter.DeleteCommand = deleteCmd;
                    // If Update throws, AcceptChanges is skipped, so the DataSet keeps its pending
                    // changes for a retry.
                    dataAdapter.Update(dataSet, tableName);
                    // Marks every row in every table of the DataSet as unchanged, not just the
                    // rows of tableName.
                    dataSet.AcceptChanges();
                }
            }
        }
        #endregion

        #region Reader

        /// <summary>
        /// Adds the parsed parameters to the caller's command, opens its connection if it is
        /// closed, and returns a live reader. The lock is released on return, so reading happens
        /// outside it. Because of CloseConnection, closing the reader closes the command's
        /// connection.
        /// </summary>
        public IDataReader ExecuteReader(SQLiteCommand cmd, string cmdText, object[] paramList)
        {
            lock (_syncObject)
            {
                SQLiteParameterCollection sqlParamCol;
                IDataReader result;
                // The command must already be bound to a connection; this check runs before any
                // change is made to cmd.
                if (cmd.Connection == null) throw new ArgumentException("command connection", "connection");
                cmd.CommandText = cmdText;
                if (paramList != null)
                {
                    sqlParamCol = ParamParser(cmdText, paramList);
                    foreach (SQLiteParameter sqlParam in sqlParamCol)
                    {
                        cmd.Parameters.Add(sqlParam);
                    }
                }
                if (cmd.Connection.State == ConnectionState.Closed) cmd.Connection.Open();

                result = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                return result;
            }
        }

        /// <summary>
        /// Reader over the shared connection; closing the reader closes SqliteConn, which other
        /// methods reopen when they find it closed.
        /// </summary>
        public IDataReader ExecuteReader(string cmdText, object[] paramList)
        {
            lock (_syncObject)
            {
                SQLiteCommand cmd;
                SQLiteParameterCollection sqlParamCol;
                IDataReader result;

                cmd = SqliteConn.CreateCommand();
                cmd.CommandText = cmdText;
                if (paramList != null)
                {
                    sqlParamCol = ParamParser(cmdText, paramList);
                    foreach (SQLiteParameter sqlParam in sqlParamCol)
                    {
                        cmd.Parameters.Add(sqlParam);
                    }
                }
                if (SqliteConn.State == ConnectionState.Closed) SqliteConn.Open();

                result = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                return result;
            }
        }
        #endregion

        #region ExecuteScalar

        /// <summary>
        /// Returns the first column of the first row from a connection of its own. Per ADO.NET,
        /// that is null when no row comes back and DBNull when the value is SQL NULL.
        /// </summary>
        public object ExecuteScalar(string connStr, string cmdText, object[] paramList)
        {
            lock (_syncObject)
            {
                SQLiteConnection con;
                SQLiteCommand cmd;
                SQLiteParameterCollection sqlParamCol;
                object result;

                try
                {
                    con = new SQLiteConnection(connStr);
                    cmd = con.CreateCommand();
                    cmd.CommandText = cmdText;
                    if (paramList != null)
                    {
                        sqlParamCol = ParamParser(cmdText, paramList);
                        foreach (SQLiteParameter sqlParam in sqlParamCol)
                        {
                            cmd.Parameters.Add(sqlParam);
                        }
                    }
                    if (con.State == ConnectionState.Closed) con.Open();
                    result = cmd.ExecuteScalar();
                    cmd.Dispose();
                    con.Close();
                    return result;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Shared-connection version of ExecuteScalar; SqliteConn is closed before returning.
        /// </summary>
        public object ExecuteScalar(string cmdText, object[] paramList)
        {
            lock (_syncObject)
            {
                SQLiteCommand cmd;
                SQLiteParameterCollection sqlParamCol;
                object result;
                try
                {
                    cmd = SqliteConn.CreateCommand();
                    cmd.CommandText = cmdText;
                    if (paramList != null)
                    {
                        sqlParamCol = ParamParser(cmdText, paramList);
                        foreach (SQLiteParameter sqlParam in sqlParamCol)
                        {
                            cmd.Parameters.Add(sqlParam);
                        }

                    }
                    if (SqliteConn.State == ConnectionState.Closed) SqliteConn.Open();
                    result = cmd.ExecuteScalar();
                    cmd.Dispose();
                    SqliteConn.Close();
                    return result;
                }
                catch
                {
                    throw;
                }
            }
        }
        #endregion

        #region ExecuteXml
        /// <summary>
        /// Loads all results into a DataSet, with key schema added by AddWithKey, then hands back
        /// an XmlTextReader over the DataSet's XML text. The whole result is held in memory, and
        /// the connection is closed before the reader is returned.
        /// </summary>
        public XmlReader ExecuteXmlReader(IDbCommand command)
        {
            lock (_syncObject)
            {
                //Fill the dataset
                SQLiteDataAdapter da;
                DataSet ds;
                StringReader strReader;
                // Any state other than Open triggers Open here, whereas the other methods check
                // only for Closed.
                if (command.Connection.State != ConnectionState.Open)
                {
                    command.Connection.Open();
                }

                da = new SQLiteDataAdapter((SQLiteCommand)command);
                ds = new DataSet();
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(ds);

                strReader = new StringReader(ds.GetXml());
                command.Connection.Close();
                return new XmlTextReader(strReader);
            }
        }
        #endregion

        #region private paramparser
        /// <summary>
        /// Maps positional values to named SQLite parameters. Names are the @ tokens found in
        /// cmdText, taken in order, and each value's runtime type picks the DbType. Every '@' from
        /// the first one onward starts a match, so the match count should equal paramList.Length.
        /// </summary>
        private SQLiteParameterCollection ParamParser(string cmdText, object[] paramList)
        {
            if (paramList == null) return null;

            SQLiteParameterCollection result = new SQLiteParameterCollection();
            // IndexOf returns -1 when cmdText has no '@', and Substring(-1) then throws, so
            // callers must not pass values for SQL without parameters.
            string filter = cmdText.Substring(cmdText.IndexOf("@"));
            // Without the space, "@id,@name" would come back as one match, because \S* runs across
            // the comma to the last word boundary. With it, "@id ,@name" gives "@id" and "@name".
            filter = filter.Replace(",", " ,");
            // \S* takes all non-space characters and then gives back until a word boundary, so in
            // "@name)" the ')' is dropped and "@name" remains.
            string pattern = @"(@)\S*(.*?)\b";
            Regex reg = new Regex(pattern, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(filter);
            string[] strary = new System.String[mc.Count];
            int i = 0;

            foreach (Match NextMatch in mc)
            {
                strary[i] = NextMatch.Value;
                i++;
            }

            int loop = 0;
            Type type = null;
            SQLiteParameter param;
            foreach (object o in paramList)
            {
                // A null element throws here, so SQL NULL cannot be passed as a null entry.
                type = o.GetType();
                param = new SQLiteParameter();
                // Type.ToString returns full names such as "System.Int32". Any type that does not
                // reach a listed full name, for example Int64 or Single, falls to default and
                // throws.
                switch (type.ToString())
                {
                    case "DBNull":
                    case "Char":
                    case "SByte":
                    case "UInt16":
                    case "UInt32":
                    case "UInt64":
                        throw new System.SystemException("Invalid data type");
                    case "System.String":
                        param.DbType = DbType.String;
                        // The value at position loop gets the name at the same position; more
                        // values than names throws IndexOutOfRangeException.
                        param.ParameterName = strary[loop];
                        param.Value = (string)paramList[loop];
                        result.Add(param);
                        break;
                    case "System.Byte[]":
                        param.DbType = DbType.Binary;
                        param.ParameterName = strary[loop];
                        param.Value = (byte[])paramList[loop];
                        result.Add(param);
                        break;
                    case "System.Int32":
                        param.DbType = DbType.Int32;
                        param.ParameterName = strary[loop];
                        param.Value = (int)paramList[loop];
                        result.Add(param);
                        break;
                    case "System.Boolean":
                        param.DbType = DbType.Boolean;
                        param.ParameterName = strary[loop];
                        param.Value = (bool)paramList[loop];
                        result.Add(param);
                        break;
                    case "System.DateTime":
                        param.DbType = DbType.DateTime;
                        param.ParameterName = strary[loop];
                        param.Value = Convert.ToDateTime(paramList[loop]);
                        result.Add(param);
                        break;
                    case "System.Double":
                        param.DbType = DbType.Double;
                        param.ParameterName = strary[loop];
                        param.Value = Convert.ToDouble(paramList[loop]);
                        result.Add(param);
                        break;
                    case "System.Decimal":
                        param.DbType = DbType.Decimal;
                        param.ParameterName = strary[loop];
                        param.Value = Convert.ToDecimal(paramList[loop]);
                        result.Add(param);
                        break;
                    case "System.Guid":
                        param.DbType = DbType.Guid;
                        param.ParameterName = strary[loop];
                        param.Value = (Guid)paramList[loop];
                        result.Add(param);
                        break;
                    // Matches only a value whose runtime type is exactly object, such as new
                    // object(); subclasses fall to default.
                    case "System.Object":
                        param.DbType = DbType.Object;
                        param.ParameterName = strary[loop];
                        param.Value = paramList[loop];
                        result.Add(param);
                        break;
                    default:
                        throw new System.SystemException("Value is of unknown data type");
                } //end switch 

                // One step per value keeps the value index and the name index in step.
                loop++;
            }//end foreach
            return result;
        }
        #endregion
    }
}
