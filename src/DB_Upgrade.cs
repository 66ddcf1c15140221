/*
 * Defines the DB_Upgrade entity over dbo.DB_Upgrade, along with static helpers that run raw SQL
 * against a database and report the outcome as a string. The local helpers open a SqlClient
 * connection to a named catalog on the LocalDB instance. The [AllowRpc] helpers instead take their
 * connection string from the PersistenceManager's data source key for DB_Upgrade and use OLE DB.
 * Every helper catches its own exceptions and returns "Success", a result value, or an error
 * message with a prefix, so callers must inspect the returned text rather than expect exceptions.
 * The row class reads and writes the table's cached DataColumn lookups, passing each access
 * through the framework's get/set interceptors first.
 */
#pragma warning disable 1591
namespace Model {
	using System;
	using System.ComponentModel;      
	using System.Data;
	using System.Data.Common;
	using System.Data.OleDb;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using System.Runtime.Serialization;
	using System.Security;
	using System.Security.Principal;
	using System.Security.Permissions;
	using IdeaBlade.Util;
	using IdeaBlade.Rdb;
	using IdeaBlade.Persistence;
	using IdeaBlade.Persistence.Rdb;
	using Model; 

	/// <summary>
	/// DB_Upgrade infrastructure/structure class.
	/// </summary>
	[Serializable]
	public sealed class DB_Upgrade : DB_UpgradeDataRow {

		// Disallow calls to default ctor.
		DB_Upgrade() : this(null) {}

		/// <summary>
		/// Constructs a DB_Upgrade with the specifed DataRowBuilder.
		/// </summary>
		/// <remarks>
		/// End users should <b>never</b> call this ctor directly; it is public because of the
		/// way that the DataSetDataBinding object requires it.
		/// </remarks>
		/// <param name="pRowBuilder"></param>
		public DB_Upgrade (System.Data.DataRowBuilder pRowBuilder)
			: base(pRowBuilder) { }
			
			
			/// <summary>
			/// Executes storedProc as a single batch against the catalog localDb on the LocalDB
			/// instance, using Windows integrated security. It returns "Success" when the batch
			/// runs and "DB Error: " plus the message when opening fails. Anything else that
			/// throws, including an error raised by the batch itself, returns "General Error: "
			/// plus the message. The text is sent unchanged, so unlike UpdateSchemaLocally any GO
			/// separator stays in it.
			/// </summary>
			public static object AddLocalStoredProc (string storedProc
		,string localDb)
		{
			
			try {
				// localDb goes straight into Initial Catalog; for example "Sales" yields
				// Server=(localdb)\MSSQLLocalDB;Initial Catalog=Sales; Integrated Security=true.
				string DBConnString = "Server=(localdb)\\MSSQLLocalDB;Initial Catalog=" + localDb + "; Integrated Security=true";
				using (SqlConnection conn = new SqlConnection(DBConnString)) 
				{
				// Open failures are reported with the "DB Error: " prefix, distinct from the
				// "General Error: " that a failing statement produces further down.
				try {
					conn.Open();
				} catch (Exception err) {
					return "DB Error: " + err.Message;
				}
				
				using (SqlCommand command = new SqlCommand(storedProc, conn)) 
				{
					// The affected-row count is discarded; only whether execution throws decides
					// which text is returned.
					command.ExecuteNonQuery(); 
				}
				}
				
			} catch (Exception ex2) {
				return "General Error: " + ex2.Message;
			}
			
			return "Success";
		
		}
		 	/// <summary>
		 	/// Runs the SQL script in pArgs[0] against the database behind DB_Upgrade's data source
		 	/// key over OLE DB, after stripping "\nGO\r" sequences. It returns "Success" or "Update
		 	/// DB Error: " plus the message when opening or executing fails. It returns "General
		 	/// Error: " plus the message when resolving the connection string fails. Only pArgs[0]
		 	/// is read.
		 	/// </summary>
		 	[AllowRpc]
		public static object UpdateSchema (System.Security.Principal.IPrincipal pPrincipal
			, IdeaBlade.Persistence.PersistenceManager pPm, params object[] pArgs ) {
			
			try {
				// The key is looked up by the DB_Upgrade type, whose table names its key
				// "default". The as-cast yields null for a key that is not an RdbKey, and the
				// exception on reading ConnectionString ends in the outer catch as "General
				// Error".
				IdeaBlade.Util.IDataSourceKey dsk = 
				pPm.GetDataSourceKey(typeof(Model.DB_Upgrade));
				RdbKey key = dsk as IdeaBlade.Rdb.RdbKey;
				String connString = key.ConnectionString;
				System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(connString);
				System.Data.OleDb.OleDbCommand cmd = null;

				try {
					string sqlExp = (string)pArgs[0];
					// Removes each "\nGO\r" so that a script split into batches by GO lines runs
					// as one command: "A\r\nGO\r\nB" becomes "A\r\nB". A GO not framed by exactly
					// \n before and \r after, such as one on the last line with no line break,
					// stays in the text.
					sqlExp = sqlExp.Replace("\nGO\r", "");
					cmd = new System.Data.OleDb.OleDbCommand(sqlExp, conn);
					cmd.Connection.Open();
					// Any error from the script, including one from a single statement among
					// several, is reported through the inner catch as "Update DB Error".
					cmd.ExecuteNonQuery();
					cmd.Dispose();
					conn.Close();
				} catch (Exception ex1) {
					string err = "Update DB Error: " + ex1.Message;
					cmd.Connection.Close();
		
					return err;
				}
			} catch (Exception ex2) {
				return "General Error: " + ex2.Message;
			}
			
			return "Success";

		}
				
		/// <summary>
		/// LocalDB counterpart of UpdateSchema. It strips "\nGO\r" the same way, opens localDb with
		/// integrated security, and runs the script with ExecuteNonQuery. Open failures return "DB
		/// Error: "; a failing script returns "General Error: ".
		/// </summary>
		public static string UpdateSchemaLocally (string script
		,string localDb)
		{
			
			try {
				string DBConnString = "Server=(localdb)\\MSSQLLocalDB;Initial Catalog=" + localDb + "; Integrated Security=true"; 
				script = script.Replace("\nGO\r", "");
				using (SqlConnection conn = new SqlConnection(DBConnString)) 
				{
				try {
					conn.Open();
				} catch (Exception err) {
					return "DB Error: " + err.Message;
				}
				
				using (SqlCommand command = new SqlCommand(script, conn)) 
				{
					command.ExecuteNonQuery(); 
				}
				}
				
			} catch (Exception ex2) {
				return "General Error: " + ex2.Message;
			}
			
			return "Success";
		
		}
		
		/// <summary>
		/// Same flow as UpdateSchema, except that the text in pArgs[0] is sent without stripping
		/// GO, so it has to be one batch. This matters for CREATE PROCEDURE, which SQL Server
		/// requires to be the first statement in its batch.
		/// </summary>
		[AllowRpc]
		public static object AddStoredProc (System.Security.Principal.IPrincipal pPrincipal
			, IdeaBlade.Persistence.PersistenceManager pPm, params object[] pArgs ) {
			
			try {
				IdeaBlade.Util.IDataSourceKey dsk = 
				pPm.GetDataSourceKey(typeof(Model.DB_Upgrade));
				RdbKey key = dsk as IdeaBlade.Rdb.RdbKey;
				String connString = key.ConnectionString;
				System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(connString);
				System.Data.OleDb.OleDbCommand cmd = null;

				try {
					string sqlExp = (string)pArgs[0];
					cmd = new System.Data.OleDb.OleDbCommand(sqlExp, conn);
					cmd.Connection.Open();
					cmd.ExecuteNonQuery();
					cmd.Dispose();
					conn.Close();
				} catch (Exception ex1) {
					string err = "Update DB Error: " + ex1.Message;
					cmd.Connection.Close();
		
					return err;
				}
			} catch (Exception ex2) {
				return "General Error: " + ex2.Message;
			}
			
			return "Success";

		}
		
		/// <summary>
		/// Reports whether a stored procedure named pArgs[0] exists in the "default" database. It
		/// returns "Exists" or "Is Null", "DB Error: " plus the message when opening or the query
		/// fails, and "General Error: " when the connection string cannot be resolved.
		/// </summary>
		[AllowRpc]
		public static object CheckStoredProcExists (System.Security.Principal.IPrincipal pPrincipal
			, IdeaBlade.Persistence.PersistenceManager pPm, params object[] pArgs ) {
			
			try {
				IdeaBlade.Util.IDataSourceKey dsk = 
				pPm.GetDataSourceKey(typeof(Model.DB_Upgrade));
				RdbKey key = dsk as IdeaBlade.Rdb.RdbKey;
				String connString = key.ConnectionString;
				System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(connString);
				System.Data.OleDb.OleDbCommand cmd = null;

				try {
					string procName = (string)pArgs[0];
				    // OBJECT_ID with type 'P' is non-null only for a stored procedure of that
				    // name, so the query yields the text 'true' or 'false', which
				    // Convert.ToBoolean parses. OLE DB binds '?' by position, so the parameter
				    // name passed below is not matched against the SQL.
				    string strExistsCheckSql = "IF OBJECT_ID(?, 'P') IS NOT NULL SELECT 'true' ELSE SELECT 'false'";
                    cmd = new System.Data.OleDb.OleDbCommand(strExistsCheckSql, conn);
                    cmd.CommandType = System.Data.CommandType.Text;
                    // A null name is sent as DBNull; OBJECT_ID(NULL, 'P') is NULL, so the method
                    // answers "Is Null".
                    cmd.Parameters.AddWithValue("?", (object)procName ?? DBNull.Value);
					bool result = false;
					// Opens only while the connection is still closed, and reports an open failure
					// with its own "DB Error" text.
					if (conn == null || conn.State == ConnectionState.Closed) {
						try {
							conn.Open();
						} catch (Exception ex) {
							string err = "DB Error: " + ex.Message;
							cmd.Connection.Close();
							return err;
						}
					}
        			result = Convert.ToBoolean(cmd.ExecuteScalar());
					cmd.Dispose();
					conn.Close();
                    if (result) return "Exists";
				    else return "Is Null";
				} catch (Exception ex1) {
					string err = "DB Error: " + ex1.Message;
					cmd.Connection.Close();
		
					return err;
				}
			} catch (Exception ex2) {
				return "General Error: " + ex2.Message;
			}

				return "Exists";
		}
		
		/// <summary>
		/// Same as CheckStoredProcExists, but the 'V' type code matches only views. For example, a
		/// stored procedure whose name is passed here reports "Is Null".
		/// </summary>
		[AllowRpc]
		public static object CheckViewExists (System.Security.Principal.IPrincipal pPrincipal
			, IdeaBlade.Persistence.PersistenceManager pPm, params object[] pArgs ) {
			
			try {
				IdeaBlade.Util.IDataSourceKey dsk = 
				pPm.GetDataSourceKey(typeof(Model.DB_Upgrade));
				RdbKey key = dsk as IdeaBlade.Rdb.RdbKey;
				String connString = key.ConnectionString;
				System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(connString);
				System.Data.OleDb.OleDbCommand cmd = null;

				try {
					string procName = (string)pArgs[0];
				    string strExistsCheckSql = "IF OBJECT_ID(?, 'V') IS NOT NULL SELECT 'true' ELSE SELECT 'false'";
                    cmd = new System.Data.OleDb.OleDbCommand(strExistsCheckSql, conn);
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Parameters.AddWithValue("?", (object)procName ?? DBNull.Value);
					bool result = false;
					if (conn == null || conn.State == ConnectionState.Closed) {
						try {
							conn.Open();
						} catch (Exception ex) {
							string err = "DB Error: " + ex.Message;
							cmd.Connection.Close();
							return err;
						}
					}
        			result = Convert.ToBoolean(cmd.ExecuteScalar());
					cmd.Dispose();
					conn.Close();
                    if (result) return "Exists";
				    else return "Is Null";
				} catch (Exception ex1) {
					string err = "DB Error: " + ex1.Message;
					cmd.Connection.Close();
		
					return err;
				}
			} catch (Exception ex2) {
				return "General Error: " + ex2.Message;
			}

				return "Exists";
		}
		
		
		
		/// <summary>
		/// Returns the row count of the table named in pArgs[0] as text. For example,
		/// "dbo.DB_Version" builds SELECT COUNT(*) FROM dbo.DB_Version and might return "3".
		/// Failures return "DB Table Count Error: " or "General Error: " followed by the message.
		/// </summary>
		[AllowRpc]
		public static object GetCountFromTable (System.Security.Principal.IPrincipal pPrincipal
			, IdeaBlade.Persistence.PersistenceManager pPm, params object[] pArgs ) {
			
			try {
				
				IdeaBlade.Util.IDataSourceKey dsk = 
				pPm.GetDataSourceKey(typeof(Model.DB_Upgrade));
				RdbKey key = dsk as IdeaBlade.Rdb.RdbKey;
				String connString = key.ConnectionString;
				System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(connString);
				System.Data.OleDb.OleDbCommand cmd = null;

				try {
					string strCheckTable = "SELECT COUNT(*) FROM " + (string)pArgs[0];
					cmd = new System.Data.OleDb.OleDbCommand(strCheckTable, conn);
					cmd.Connection.Open();
					// COUNT(*) always produces exactly one row, so the scalar is present and comes
					// back as its decimal string.
					string count = cmd.ExecuteScalar().ToString();
					cmd.Dispose();
					conn.Close();
					return count;
				} catch (Exception ex1) {
					string err = "DB Table Count Error: " + ex1.Message;
					cmd.Connection.Close();
		
					return err;
				}
			} catch (Exception ex2) {
				return "General Error: " + ex2.Message;
			}
			
			return "Success";

		}
		
		/// <summary>
		/// Runs pArgs[0] with ExecuteScalar against the "default" database and returns the first
		/// column of the first row as text, so the script's final SELECT decides what the caller
		/// sees. A script with no result set makes ExecuteScalar return null; the ToString call
		/// then throws into the catch, which returns "Update DB Error: ".
		/// </summary>
		[AllowRpc]
		public static string TryCreateIndex (System.Security.Principal.IPrincipal pPrincipal
			, IdeaBlade.Persistence.PersistenceManager pPm, params object[] pArgs ) {
			
			try {
				IdeaBlade.Util.IDataSourceKey dsk = 
					pPm.GetDataSourceKey(typeof(Model.DB_Upgrade));
				RdbKey key = dsk as IdeaBlade.Rdb.RdbKey;
				String connString = key.ConnectionString;
				// The using blocks close the connection and dispose the command on every return
				// path inside them, so no manual Close calls are needed here.
				using (OleDbConnection conn = new System.Data.OleDb.OleDbConnection(connString)) 
				{
				using (System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand((string)pArgs[0], conn)) 
				{
				try {
					cmd.Connection.Open();
					return cmd.ExecuteScalar().ToString();
				} catch (Exception ex1) {
					string err = "Update DB Error: " + ex1.Message;
					return err;
				}
				}
				}
			} catch (Exception ex2) {
				return "Error " + ex2.Message;
			}
		}
		
		
		/// <summary>
		/// LocalDB counterpart of the [AllowRpc] overload: it opens localDb, runs script with
		/// ExecuteScalar, and returns the first value as text. Open failures return "DB Error: ";
		/// every other failure, including a script that yields no value, returns "General Error: ".
		/// </summary>
		public static string TryCreateIndex (string script
		,string localDb)
		{
			
			try {
				string DBConnString = "Server=(localdb)\\MSSQLLocalDB;Initial Catalog=" + localDb + "; Integrated Security=true";
				using (SqlConnection conn = new SqlConnection(DBConnString)) 
				{
				try {
					conn.Open();
				} catch (Exception err) {
					return "DB Error: " + err.Message;
				}
				
				using (SqlCommand command = new SqlCommand(script, conn)) 
				{
					return command.ExecuteScalar().ToString();
				}
				}
				
			} catch (Exception ex2) {
				return "General Error: " + ex2.Message;
			}
		
		}


	}
	
	/// <summary>
	/// DataTable class for DB_Upgrade.
	/// </summary>
	[Serializable, BindingBrowsable(false)]
	public class DB_UpgradeDataTable : EntityTable, IRdbTable {
		/// <summary>
		/// Cached column references, each filled on first access by its matching property below.
		/// </summary>
		DataColumn mIdColumn;
		DataColumn mVersionColumn;
		DataColumn mTimeStampColumn;
		DataColumn mUpgradeScriptColumn;

		public DB_UpgradeDataTable () {
		}

		#region DB_UpgradeDataTable Serialization Ctor

		/// <summary>
		/// Standard Serialization ctor
		/// </summary>
		/// <param name="pInfo"></param>
		/// <param name="pContext"></param>
		protected DB_UpgradeDataTable (
      System.Runtime.Serialization.SerializationInfo pInfo,
      System.Runtime.Serialization.StreamingContext pContext)
			: base(pInfo, pContext) { }

		#endregion

		#region Row Factory/Type Methods

		/// <summary>
		/// Specifies the ctor to use when constructing a DB_Upgrade.
		/// </summary>
		/// <param name="pRowBuilder"></param>
		/// <returns></returns>
		protected override DataRow NewRowFromBuilder (DataRowBuilder pRowBuilder) {
			return new DB_Upgrade(pRowBuilder);
		}
		
		/// <summary>
		/// Specifies the Type of the Entity that this EntityTable contains.
		/// </summary>
		/// <returns></returns>
		protected override Type GetRowType() {
			return typeof(DB_Upgrade);
		}
		
		/// <summary>
		/// The [AllowRpc] helpers above resolve their connection through
		/// GetDataSourceKey(typeof(DB_Upgrade)), and this table names that key "default".
		/// </summary>
		public override string DataSourceKeyName { 
			get { return "default"; }
		}

		#endregion

		#region Columns

		/// <summary>
		/// Gets the DataColumn instance that represents the Id property.
		/// </summary>
		/// <value>The Id column.</value>
		public DataColumn IdColumn {
			get {
				// Looked up once with GetColumn and then reused from the field; the other column
				// properties follow the same pattern.
				if (mIdColumn != null) return mIdColumn;
				mIdColumn = GetColumn("Id", true);
				return mIdColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn instance that represents the Version property.
		/// </summary>
		/// <value>The Version column.</value>
		public DataColumn VersionColumn {
			get {
				if (mVersionColumn != null) return mVersionColumn;
				mVersionColumn = GetColumn("Version", true);
				return mVersionColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn instance that represents the TimeStamp property.
		/// </summary>
		/// <value>The TimeStamp column.</value>
		public DataColumn TimeStampColumn {
			get {
				if (mTimeStampColumn != null) return mTimeStampColumn;
				mTimeStampColumn = GetColumn("TimeStamp", true);
				return mTimeStampColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn instance that represents the UpgradeScript property.
		/// </summary>
		/// <value>The UpgradeScript column.</value>
		public DataColumn UpgradeScriptColumn {
			get {
				if (mUpgradeScriptColumn != null) return mUpgradeScriptColumn;
				mUpgradeScriptColumn = GetColumn("UpgradeScript", true);
				return mUpgradeScriptColumn;
			}
		}


		#endregion

		#region Table Mapping Methods

		/// <summary>
		/// Create and return the table mapping information for this table.
		/// </summary>
		/// <returns>The mapping information.</returns>
		protected override TableMappingInfo CreateTableMappingInfo () {
			// Maps this table onto dbo.DB_Upgrade with no concurrency column. SourceColumnNames
			// and the column mappings below list the same four columns, each mapped to a data
			// column with an identical name.
			RdbTableMappingInfo mapping = new RdbTableMappingInfo(this);

			mapping.SourceOwnerName = "dbo";
			mapping.SourceTableName = "DB_Upgrade";
			mapping.ConcurrencyColumnName = "";
			mapping.SourceColumnNames = "\"Id\", \"Version\", \"TimeStamp\", \"UpgradeScript\" ";
			

			DataColumnMappingCollection colMaps = mapping.TableMapping.ColumnMappings;
			// Clears existing mappings first so that each column is added exactly once.
			colMaps.Clear();
			
			colMaps.Add("Id", "Id");
			colMaps.Add("Version", "Version");
			colMaps.Add("TimeStamp", "TimeStamp");
			colMaps.Add("UpgradeScript", "UpgradeScript");

			

			return mapping;
		}

		/// <summary>
		/// Perform any necessary table mapping updates prior to a retrieve or save.
		/// </summary>
		protected override void UpdateTableMappingInfo () {
			// The base update runs first, so the insert entry set next is applied on top of it.
			base.UpdateTableMappingInfo();

			// Sets the insert expression for TimeStamp to the SQL Server function GetDate(), so
			// inserted rows take the server's current date and time.
			TableMappingInfo.ColumnInsertMap["TimeStamp"] = "GetDate()";

		}

		#endregion

		/// <summary>
		/// Set/get column captions.
		/// </summary>
		public override void InitColumnProperties() {
			// Captions are set to the raw column names after the base initialisation.
			base.InitColumnProperties();
			IdColumn.Caption = "Id";
			VersionColumn.Caption = "Version";
			TimeStampColumn.Caption = "TimeStamp";
			UpgradeScriptColumn.Caption = "UpgradeScript";
		}
	}

	
	/// <summary>
	/// EntityRecord infrastructure class.
	/// </summary>
	[Serializable]
	public abstract class DB_UpgradeDataRow : Entity, IRdbEntity {

		// Allow subclass construction.
		protected DB_UpgradeDataRow (System.Data.DataRowBuilder pRowBuilder)
			: base(pRowBuilder) { }

		/// <summary>
		/// Retrieve the strongly-typed row's parent table.
		/// </summary>
		[ BindingBrowsable(false) ]
		[ EditorBrowsable(EditorBrowsableState.Advanced) ]
		public new DB_UpgradeDataTable TypedTable {
			// The cast holds because DB_UpgradeDataTable.NewRowFromBuilder is what builds these
			// rows.
			get { return (DB_UpgradeDataTable)Table; }
		}
		
		[ EditorBrowsable(EditorBrowsableState.Advanced) ]
		public static new Type GetTableType() {
			return typeof(DB_UpgradeDataTable);
		}

		[ BindingBrowsable(false) ]
		[ EditorBrowsable(EditorBrowsableState.Advanced) ]
		public virtual string SqlWhereClause { 
			get { return ""; }
		}
		
		[ BindingBrowsable(false) ]
		[ EditorBrowsable(EditorBrowsableState.Advanced) ]
		public virtual bool ForceSqlDistinct { 
			get { return false; }
		}

		// Id
		/// <summary>
		/// Returns the column definition associated with the Id property.
		/// </summary>
		[ EditorBrowsable(EditorBrowsableState.Advanced) ]
		[ BindingBrowsable(false) ]
		public virtual DataColumn IdColumn {
			get { return TypedTable.IdColumn; }
		}

		[ DBDataType(typeof(Int64)) ]
		public virtual long Id {
			get {
				long result;
				// GetInterceptor returns true when an interceptor supplied the value in result;
				// otherwise the column is read directly. Id exposes no setter here.
				if (GetInterceptor<long>("Id", GetIdImpl, out result)) return result;
				return GetIdImpl();
			}
		}

		private long GetIdImpl() {
			// The false flag goes with the non-nullable Int64 reads; the nullable TimeStamp and
			// UpgradeScript reads pass true.
			return (Int64)GetColumnValue(IdColumn, typeof(Int64), false);
		}
		

		// Version
		/// <summary>
		/// Returns the column definition associated with the Version property.
		/// </summary>
		[ EditorBrowsable(EditorBrowsableState.Advanced) ]
		[ BindingBrowsable(false) ]
		public virtual DataColumn VersionColumn {
			get { return TypedTable.VersionColumn; }
		}

		[ DBDataType(typeof(Int64)) ]
		public virtual long Version {
		    get {
				long result;
				if (GetInterceptor<long>("Version", GetVersionImpl, out result)) return result;
				return GetVersionImpl();
			}
			set {
				// SetInterceptor returns true when an interceptor handled the write; only
				// otherwise is the column written directly.
				if (!SetInterceptor<long>("Version", value, SetVersionImpl)) SetVersionImpl(value);
			}
	    }

		private long GetVersionImpl() {
			return (Int64)GetColumnValue(VersionColumn, typeof(Int64), false);
		}

		private void SetVersionImpl(long value) {
			SetColumnValue(VersionColumn, value);
		}
		

		// TimeStamp
		/// <summary>
		/// Returns the column definition associated with the TimeStamp property.
		/// </summary>
		[ EditorBrowsable(EditorBrowsableState.Advanced) ]
		[ BindingBrowsable(false) ]
		public virtual DataColumn TimeStampColumn {
			get { return TypedTable.TimeStampColumn; }
		}

		[ DBDataType(typeof(DateTime)) ]
		public virtual DateTime? TimeStamp {
		    get {
				DateTime? result;
				if (GetInterceptor<DateTime?>("TimeStamp", GetTimeStampImpl, out result)) return result;
				return GetTimeStampImpl();
			}
			set {
				if (!SetInterceptor<DateTime?>("TimeStamp", value, SetTimeStampImpl)) SetTimeStampImpl(value);
			}
	    }

		private DateTime? GetTimeStampImpl() {
			// Read with the nullable flag set, so an empty column yields a null DateTime?.
			return (DateTime?)GetColumnValue(TimeStampColumn, typeof(DateTime), true);
		}

		private void SetTimeStampImpl(DateTime? value) {
			SetColumnValue(TimeStampColumn, value);
		}
		

		// UpgradeScript
		/// <summary>
		/// Returns the column definition associated with the UpgradeScript property.
		/// </summary>
		[ EditorBrowsable(EditorBrowsableState.Advanced) ]
		[ BindingBrowsable(false) ]
		public virtual DataColumn UpgradeScriptColumn {
			get { return TypedTable.UpgradeScriptColumn; }
		}

		[ MaxTextLength(1073741823) ]
		[ DBDataType(typeof(String)) ]
		public virtual string UpgradeScript {
		    get {
				string result;
				if (GetInterceptor<string>("UpgradeScript", GetUpgradeScriptImpl, out result)) return result;
				return GetUpgradeScriptImpl();
			}
			set {
				if (!SetInterceptor<string>("UpgradeScript", value, SetUpgradeScriptImpl)) SetUpgradeScriptImpl(value);
			}
	    }

		private string GetUpgradeScriptImpl() {
			return (string)GetColumnValue(UpgradeScriptColumn, typeof(String), true);
		}

		private void SetUpgradeScriptImpl(string value) {
			SetColumnValue(UpgradeScriptColumn, value);
		}

		#region EntityColumns

		/// <summary>
		/// Static column descriptors for DB_Upgrade. Only Id sets the second flag, and only
		/// TimeStamp and UpgradeScript set the first, which matches the nullable property types
		/// above.
		/// </summary>
		public static readonly EntityColumn IdEntityColumn =
			new EntityColumn(typeof(DB_Upgrade), "Id", typeof(Int64), false, true, false, DataSourceAccessType.Default);

		public static readonly EntityColumn VersionEntityColumn =
			new EntityColumn(typeof(DB_Upgrade), "Version", typeof(Int64), false, false, false, DataSourceAccessType.Default);

		public static readonly EntityColumn TimeStampEntityColumn =
			new EntityColumn(typeof(DB_Upgrade), "TimeStamp", typeof(DateTime), true, false, false, DataSourceAccessType.Default);

		public static readonly EntityColumn UpgradeScriptEntityColumn =
			new EntityColumn(typeof(DB_Upgrade), "UpgradeScript", typeof(String), true, false, false, DataSourceAccessType.Default);

		#endregion
	}
}
#pragma warning restore 1591
