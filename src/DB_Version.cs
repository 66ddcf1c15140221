/*
 * Defines the DB_Version entity over dbo.DB_Version with Id, Version and TimeStamp columns,
 * following the same pattern as DB_Upgrade but without any SQL helper methods. The table class
 * creates DB_Version rows, caches its DataColumn lookups, maps each column one-to-one onto the
 * source table, and has the server supply TimeStamp on insert. The abstract row class exposes
 * typed properties that try the framework's interceptors first and otherwise read or write the
 * cached columns directly.
 */
#pragma warning disable 1591

namespace Model {
	using System;
	using System.ComponentModel;      
	using System.Data;
	using System.Data.Common;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using System.Runtime.Serialization;
	using IdeaBlade.Util;
	using IdeaBlade.Persistence;
	using IdeaBlade.Persistence.Rdb;
	using Model; 

	/// <summary>
	/// DB_Version infrastructure/structure class.
	/// </summary>
	[Serializable]
	public sealed class DB_Version : DB_VersionDataRow {

		// Disallow calls to default ctor.
		DB_Version() : this(null) {}

		/// <summary>
		/// Constructs a DB_Version with the specifed DataRowBuilder.
		/// </summary>
		/// <remarks>
		/// End users should <b>never</b> call this ctor directly; it is public because of the
		/// way that the DataSetDataBinding object requires it.
		/// </remarks>
		/// <param name="pRowBuilder"></param>
		public DB_Version (System.Data.DataRowBuilder pRowBuilder)
			: base(pRowBuilder) { }

	}

	/// <summary>
	/// DataTable class for DB_Version.
	/// </summary>
	[Serializable, BindingBrowsable(false)]
	public class DB_VersionDataTable : EntityTable, IRdbTable {
		/// <summary>
		/// Cached column references, each filled lazily by its matching property below.
		/// </summary>
		DataColumn mIdColumn;
		DataColumn mVersionColumn;
		DataColumn mTimeStampColumn;

		public DB_VersionDataTable () {
		}

		#region DB_VersionDataTable Serialization Ctor

		/// <summary>
		/// Standard Serialization ctor
		/// </summary>
		/// <param name="pInfo"></param>
		/// <param name="pContext"></param>
		protected DB_VersionDataTable (
      System.Runtime.Serialization.SerializationInfo pInfo,
      System.Runtime.Serialization.StreamingContext pContext)
			: base(pInfo, pContext) { }

		#endregion

		#region Row Factory/Type Methods

		/// <summary>
		/// Specifies the ctor to use when constructing a DB_Version.
		/// </summary>
		/// <param name="pRowBuilder"></param>
		/// <returns></returns>
		protected override DataRow NewRowFromBuilder (DataRowBuilder pRowBuilder) {
			// Every row this table builds is a DB_Version, which the TypedTable cast in
			// DB_VersionDataRow relies on.
			return new DB_Version(pRowBuilder);
		}
		
		/// <summary>
		/// Specifies the Type of the Entity that this EntityTable contains.
		/// </summary>
		/// <returns></returns>
		protected override Type GetRowType() {
			return typeof(DB_Version);
		}
		
		/// <summary>
		/// Uses the same "default" key name as DB_UpgradeDataTable, so both tables name one data
		/// source key.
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
				// Looked up once with GetColumn and reused afterwards; VersionColumn and
				// TimeStampColumn work the same way.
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


		#endregion

		#region Table Mapping Methods

		/// <summary>
		/// Create and return the table mapping information for this table.
		/// </summary>
		/// <returns>The mapping information.</returns>
		protected override TableMappingInfo CreateTableMappingInfo () {
			// Maps this table onto dbo.DB_Version with no concurrency column. The quoted
			// SourceColumnNames list and the column mappings below name the same three columns,
			// each mapped to a data column with an identical name.
			RdbTableMappingInfo mapping = new RdbTableMappingInfo(this);

			mapping.SourceOwnerName = "dbo";
			mapping.SourceTableName = "DB_Version";
			mapping.ConcurrencyColumnName = "";
			mapping.SourceColumnNames = "\"Id\", \"Version\", \"TimeStamp\" ";
			

			DataColumnMappingCollection colMaps = mapping.TableMapping.ColumnMappings;
			// Clears existing mappings first so that each column appears exactly once.
			colMaps.Clear();
			
			colMaps.Add("Id", "Id");
			colMaps.Add("Version", "Version");
			colMaps.Add("TimeStamp", "TimeStamp");

			

			return mapping;
		}

		/// <summary>
		/// Perform any necessary table mapping updates prior to a retrieve or save.
		/// </summary>
		protected override void UpdateTableMappingInfo () {
			// The base update runs before the TimeStamp insert entry is set, so that entry sits on
			// top of the base mapping.
			base.UpdateTableMappingInfo();

			// Inserted rows take TimeStamp from the server's GetDate() rather than from a value
			// set on the row.
			TableMappingInfo.ColumnInsertMap["TimeStamp"] = "GetDate()";

		}

		#endregion

		/// <summary>
		/// Set/get column captions.
		/// </summary>
		public override void InitColumnProperties() {
			base.InitColumnProperties();
			IdColumn.Caption = "Id";
			VersionColumn.Caption = "Version";
			TimeStampColumn.Caption = "TimeStamp";
		}
	}

	
	/// <summary>
	/// EntityRecord infrastructure class.
	/// </summary>
	[Serializable]
	public abstract class DB_VersionDataRow : Entity, IRdbEntity {

		// Allow subclass construction.
		protected DB_VersionDataRow (System.Data.DataRowBuilder pRowBuilder)
			: base(pRowBuilder) { }

		/// <summary>
		/// Retrieve the strongly-typed row's parent table.
		/// </summary>
		[ BindingBrowsable(false) ]
		[ EditorBrowsable(EditorBrowsableState.Advanced) ]
		public new DB_VersionDataTable TypedTable {
			// The cast holds because DB_VersionDataTable.NewRowFromBuilder constructs every row of
			// this table.
			get { return (DB_VersionDataTable)Table; }
		}
		
		[ EditorBrowsable(EditorBrowsableState.Advanced) ]
		public static new Type GetTableType() {
			return typeof(DB_VersionDataTable);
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
				// Returns an interceptor's value when one supplies it; otherwise Id is read
				// straight from the cached column. No setter is exposed.
				if (GetInterceptor<long>("Id", GetIdImpl, out result)) return result;
				return GetIdImpl();
			}
		}

		private long GetIdImpl() {
			// Non-nullable read: the false flag matches the Int64 type, while TimeStamp passes
			// true.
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
				// The column is written directly only when no interceptor reports that it handled
				// the new value.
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
			// Reads with the nullable flag set, so an empty column yields null.
			return (DateTime?)GetColumnValue(TimeStampColumn, typeof(DateTime), true);
		}

		private void SetTimeStampImpl(DateTime? value) {
			SetColumnValue(TimeStampColumn, value);
		}
		

		#region EntityColumns

		/// <summary>
		/// Only Id sets the second flag, and only TimeStamp sets the first, which matches its
		/// nullable DateTime? property.
		/// </summary>
		public static readonly EntityColumn IdEntityColumn =
			new EntityColumn(typeof(DB_Version), "Id", typeof(Int64), false, true, false, DataSourceAccessType.Default);

		public static readonly EntityColumn VersionEntityColumn =
			new EntityColumn(typeof(DB_Version), "Version", typeof(Int64), false, false, false, DataSourceAccessType.Default);

		public static readonly EntityColumn TimeStampEntityColumn =
			new EntityColumn(typeof(DB_Version), "TimeStamp", typeof(DateTime), true, false, false, DataSourceAccessType.Default);

		#endregion
	}
}
#pragma warning restore 1591
