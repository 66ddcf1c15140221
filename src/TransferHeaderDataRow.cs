/*
 * Maps the dbo.TransferHeader table to typed rows and gives new rows their starting values.
 * TransferHeaderDataTable looks up each DataColumn by name on first use, caches it, and builds the
 * mapping between database and DataTable column names, including server-side dates for inserts and
 * updates. TransferHeaderDataRow exposes the mapped columns as properties. Each property first
 * offers the read or write to the base Entity's interceptor and otherwise goes straight to the
 * column through the typed table. TransferHeader adds two Create factories that follow a fixed
 * order: create, generate the id, add to the manager, then assign defaults. It also adds read-only
 * status and store-name properties derived from those columns.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Data;
using System.Data.Common;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace Model {
	/// <summary>
	/// This class represents a row of data in the table <c>TransferHeader</c>.
	/// </summary>
	[System.Serializable()]
	public sealed class TransferHeader : TransferHeaderDataRow {

	  #region Custom Code
		/// <summary>
		/// Chains to the builder constructor with a null DataRowBuilder, so a parameterless
		/// instance reaches the Entity base with no builder.
		/// </summary>
		private TransferHeader() : this(null) {
		}

		/// <summary>
		/// NewRowFromBuilder in TransferHeaderDataTable calls this for every row it creates; it
		/// only forwards the builder to TransferHeaderDataRow.
		/// </summary>
		public TransferHeader(System.Data.DataRowBuilder pRowBuilder) : base(pRowBuilder) {
		}


		// Use this method to create an instance of TransferHeader with the required and any identity properties assigned.
		public static TransferHeader Create(PersistenceManager pPersMgr, long? companyCode) {
			// The cast throws InvalidCastException if the manager hands back anything but a
			// TransferHeader; the table's NewRowFromBuilder and GetRowType both name this type.
			TransferHeader entity = (TransferHeader)pPersMgr.CreateEntity(typeof(TransferHeader));
			// TransferId has no setter on the row, so GenerateId with the static
			// TransferIdEntityColumn is how the key gets its value here. It runs before
			// AddToManager, so the entity already carries an id when the manager takes it.
			pPersMgr.GenerateId(entity, TransferHeader.TransferIdEntityColumn);
			// Every default below is assigned after this call, on an entity the manager already
			// holds, and each assignment runs through the property setter and its SetInterceptor
			// check.
			entity.AddToManager();
			// Comment and Notes start as empty strings rather than null, while every id, user and
			// timestamp field starts as null.
			entity.Comment = "";
			entity.CompanyCode = companyCode;
			entity.CreatedBy = null;
			entity.EmployeeId = null;
			// Freight and TotalCost start at 0 and all five flags start false. With every flag
			// false, CurrentStatus on the new entity returns "Requested".
			entity.Freight = 0;
			entity.InvGroupIdDest = null;
			entity.InvGroupIdSource = null;
			entity.IsCanceled = false;
			entity.IsDefectiveShipment = false;
			entity.IsPOHold = false;
			entity.IsReceived = false;
			entity.IsShipped = false;
			entity.Notes = "";
			entity.PoHeaderId = null;
			entity.ReceiveTimeStamp = null;
			entity.ReceiveUser = null;
			entity.ShipTimeStamp = null;
			entity.ShipUser = null;
			entity.SOId = null;
			entity.TotalCost = 0;
			entity.TransferDateTime = null;
			// This overload leaves TransferNum, TransferDateTime, EmployeeId and both store ids
			// null; the other overload is the one that fills them from arguments.
			entity.TransferNum = null;
			entity.WebOrderId = null;

			return entity;
		}


		// Use this method to create an instance of TransferHeader with all required properties specified.
		public static TransferHeader Create(PersistenceManager pPersMgr, long? companyCode, long empId, long srcStore, long destStore, string transferNum, DateTime transferDateTime) {
			// Same sequence as the first overload (create, generate id, add to manager, assign).
			// Only EmployeeId, the two store ids, TransferNum and TransferDateTime take argument
			// values instead of null.
			TransferHeader entity = (TransferHeader)pPersMgr.CreateEntity(typeof(TransferHeader));
			pPersMgr.GenerateId(entity, TransferHeader.TransferIdEntityColumn);
			entity.AddToManager();
			entity.Comment = "";
			entity.CompanyCode = companyCode;
			entity.CreatedBy = null;
			// empId is a non-nullable long that widens to the long? property, so this overload
			// always leaves EmployeeId set.
			entity.EmployeeId = empId;
			entity.Freight = 0;
			// destStore goes to InvGroupIdDest and srcStore to InvGroupIdSource. The parameters
			// arrive in source-then-destination order, so swapped arguments at a call site reverse
			// the transfer without any error.
			entity.InvGroupIdDest = destStore;
			entity.InvGroupIdSource = srcStore;
			entity.IsCanceled = false;
			entity.IsDefectiveShipment = false;
			entity.IsPOHold = false;
			entity.IsReceived = false;
			entity.IsShipped = false;
			entity.Notes = "";
			entity.PoHeaderId = null;
			entity.ReceiveTimeStamp = null;
			entity.ReceiveUser = null;
			entity.ShipTimeStamp = null;
			entity.ShipUser = null;
			entity.SOId = null;
			entity.TotalCost = 0;
			// transferDateTime is stored exactly as passed; nothing here rounds it or substitutes
			// the current time.
			entity.TransferDateTime = transferDateTime;
			entity.TransferNum = transferNum;
			entity.WebOrderId = null;

			return entity;
		}

		/// <summary>
		/// Derives one label from four nullable flags, checked in the priority order PO hold,
		/// canceled, received, shipped. Comparing a bool? with == true treats null the same as
		/// false. For example, IsShipped and IsReceived both true gives "Received", and IsPOHold
		/// true together with IsCanceled true gives "PO Hold". With every flag false or null the
		/// result is "Requested".
		/// </summary>
		public string CurrentStatus {
			get {
				// This test sits outside the else-if chain, but since it returns at once it acts
				// as the chain's first branch.
				if (this.IsPOHold == true)
					return "PO Hold";
				if (this.IsCanceled == true)
					return "Cancelled";
				else if (this.IsReceived == true)
					return "Received";
				else if (this.IsShipped == true)
					return "Shipped";
				else
					return "Requested";
			}

		}

		/// <summary>
		/// Display name of the InvGroup reached through the InvGroup_1 property. If that lookup or
		/// the DisplayName read throws for any reason, the catch returns an empty string instead,
		/// so callers never see the exception.
		/// </summary>
		public string StoreNameDest {
			get {
				try {
					return this.InvGroup_1.DisplayName;
				} catch {
					return "";
				}
			}
		}

		/// <summary>
		/// Same pattern as StoreNameDest but through the InvGroup property; any exception again
		/// turns into an empty string.
		/// </summary>
		public string StoreNameSource {
			get {
				try {
					return this.InvGroup.DisplayName;
				} catch {
					return "";
				}
			}
		}

		#endregion Custom Code
	}

	#region class TransferHeaderDT

	  /// <summary>
	  /// Concrete table type whose only addition is a static way to obtain the table's mapping
	  /// information.
	  /// </summary>
	  public class TransferHeaderDT : TransferHeaderDataTable {

		/// <summary>
		/// CreateTableMappingInfo is protected, and C# lets a derived class call it only through an
		/// instance of its own type. A throwaway TransferHeaderDT is therefore built just to make
		/// the call, and each call yields a new table and a new mapping object.
		/// </summary>
		public static TableMappingInfo GetMapping() {
		  TransferHeaderDT dt = new TransferHeaderDT();
		  return dt.CreateTableMappingInfo();
		}
      
		public TransferHeaderDT() {
		}
	  }
	#endregion

	/// <summary>
	/// Represents the strongly named DataTable class.
	/// </summary>
	[System.Serializable()]
	[BindingBrowsable(false)]
	public class TransferHeaderDataTable : EntityTable, IRdbTable {

		/// <summary>
		/// Cached DataColumn objects, one per mapped column, 34 in all. Each stays null until its
		/// property below first fetches it by name with GetColumn, and is reused from then on.
		/// </summary>
		private DataColumn mTransferIdColumn;
		private DataColumn mTransferNumColumn;
		private DataColumn mCompanyCodeColumn;
		private DataColumn mInvGroupIdSourceColumn;
		private DataColumn mInvGroupIdDestColumn;
		private DataColumn mTransferDateTimeColumn;
		private DataColumn mEmployeeIdColumn;
		private DataColumn mCreatedByColumn;
		private DataColumn mIsReceivedColumn;
		private DataColumn mCommentColumn;
		private DataColumn mIsCanceledColumn;
		private DataColumn mSOIdColumn;
		private DataColumn mIsShippedColumn;
		private DataColumn mIsPOHoldColumn;
		private DataColumn mCreateDateColumn;
		private DataColumn mModifyDateColumn;
		private DataColumn mShipTimeStampColumn;
		private DataColumn mShipUserColumn;
		private DataColumn mReceiveTimeStampColumn;
		private DataColumn mReceiveUserColumn;
		private DataColumn mWebOrderIdColumn;
		private DataColumn mPoHeaderIdColumn;
		private DataColumn mIsDefectiveShipmentColumn;
		private DataColumn mFreightColumn;
		private DataColumn mTotalCostColumn;
		private DataColumn mNotesColumn;
		private DataColumn mModifyDateSvrColumn;
		private DataColumn mShipStationRefIdColumn;
		private DataColumn mShipStationTrackingNumColumn;
		private DataColumn mShipStationUrlColumn;
		private DataColumn mShipStationCarrierColumn;
		private DataColumn mItemDimensionsColumn;
		private DataColumn mItemWeightColumn;
		private DataColumn mServiceIdColumn;

	  public TransferHeaderDataTable() {
	  }

		/// <summary>
		/// Serialization constructor; it passes the stored state to EntityTable.
		/// </summary>
		protected TransferHeaderDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) {
		}


		/// <summary>
		/// Makes every row this table creates a TransferHeader, the sealed type with the Create
		/// factories and derived properties. GetRowType below names the same type, and the two must
		/// stay in step.
		/// </summary>
		protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) {
			return new TransferHeader(pRowBuilder);
		}

		protected override Type GetRowType() {
			return typeof(TransferHeader);
		}

	  public override string DataSourceKeyName {
		get {
		  return "default";
		}
	  }


		/// <summary>
		/// Every column property follows this pattern: return the cached column if set, otherwise
		/// fetch it from the base table by its DataTable-side name, cache it and return it. That
		/// name matches the second argument of the pair in CreateTableMappingInfo.
		/// </summary>
		public DataColumn TransferIdColumn {
			get {
				if ((mTransferIdColumn != null)) return mTransferIdColumn;
				mTransferIdColumn = base.GetColumn("TransferId", true);
				return mTransferIdColumn;
			}
		}

		public DataColumn TransferNumColumn {
			get {
				if ((mTransferNumColumn != null)) return mTransferNumColumn;
				mTransferNumColumn = base.GetColumn("TransferNum", true);
				return mTransferNumColumn;
			}
		}

		public DataColumn CompanyCodeColumn {
			get {
				if ((mCompanyCodeColumn != null)) return mCompanyCodeColumn;
				mCompanyCodeColumn = base.GetColumn("CompanyCode", true);
				return mCompanyCodeColumn;
			}
		}

		/// <summary>
		/// InvGroupIdSource and InvGroupIdDest are separate columns; the second Create overload
		/// fills them from srcStore and destStore.
		/// </summary>
		public DataColumn InvGroupIdSourceColumn {
			get {
				if ((mInvGroupIdSourceColumn != null)) return mInvGroupIdSourceColumn;
				mInvGroupIdSourceColumn = base.GetColumn("InvGroupIdSource", true);
				return mInvGroupIdSourceColumn;
			}
		}

		public DataColumn InvGroupIdDestColumn {
			get {
				if ((mInvGroupIdDestColumn != null)) return mInvGroupIdDestColumn;
				mInvGroupIdDestColumn = base.GetColumn("InvGroupIdDest", true);
				return mInvGroupIdDestColumn;
			}
		}

		public DataColumn TransferDateTimeColumn {
			get {
				if ((mTransferDateTimeColumn != null)) return mTransferDateTimeColumn;
				mTransferDateTimeColumn = base.GetColumn("TransferDateTime", true);
				return mTransferDateTimeColumn;
			}
		}

		public DataColumn EmployeeIdColumn {
			get {
				if ((mEmployeeIdColumn != null)) return mEmployeeIdColumn;
				mEmployeeIdColumn = base.GetColumn("EmployeeId", true);
				return mEmployeeIdColumn;
			}
		}

		public DataColumn CreatedByColumn {
			get {
				if ((mCreatedByColumn != null)) return mCreatedByColumn;
				mCreatedByColumn = base.GetColumn("CreatedBy", true);
				return mCreatedByColumn;
			}
		}

		/// <summary>
		/// Looked up under the DataTable name IsReceived. The database column is spelled
		/// isReceived, and the columnMappings pair in CreateTableMappingInfo bridges the two
		/// spellings.
		/// </summary>
		public DataColumn IsReceivedColumn {
			get {
				if ((mIsReceivedColumn != null)) return mIsReceivedColumn;
				mIsReceivedColumn = base.GetColumn("IsReceived", true);
				return mIsReceivedColumn;
			}
		}

		public DataColumn CommentColumn {
			get {
				if ((mCommentColumn != null)) return mCommentColumn;
				mCommentColumn = base.GetColumn("Comment", true);
				return mCommentColumn;
			}
		}

		public DataColumn IsCanceledColumn {
			get {
				if ((mIsCanceledColumn != null)) return mIsCanceledColumn;
				mIsCanceledColumn = base.GetColumn("IsCanceled", true);
				return mIsCanceledColumn;
			}
		}

		public DataColumn SOIdColumn {
			get {
				if ((mSOIdColumn != null)) return mSOIdColumn;
				mSOIdColumn = base.GetColumn("SOId", true);
				return mSOIdColumn;
			}
		}

		public DataColumn IsShippedColumn {
			get {
				if ((mIsShippedColumn != null)) return mIsShippedColumn;
				mIsShippedColumn = base.GetColumn("IsShipped", true);
				return mIsShippedColumn;
			}
		}

		public DataColumn IsPOHoldColumn {
			get {
				if ((mIsPOHoldColumn != null)) return mIsPOHoldColumn;
				mIsPOHoldColumn = base.GetColumn("IsPOHold", true);
				return mIsPOHoldColumn;
			}
		}

		/// <summary>
		/// No row property reads or writes CreateDate; on insert its value comes from the GetDate()
		/// entry that UpdateTableMappingInfo places in the insert map.
		/// </summary>
		public DataColumn CreateDateColumn {
			get {
				if ((mCreateDateColumn != null)) return mCreateDateColumn;
				mCreateDateColumn = base.GetColumn("CreateDate", true);
				return mCreateDateColumn;
			}
		}

		/// <summary>
		/// ModifyDate also has no row property; UpdateTableMappingInfo assigns it GetDate() in both
		/// the insert and the update map.
		/// </summary>
		public DataColumn ModifyDateColumn {
			get {
				if ((mModifyDateColumn != null)) return mModifyDateColumn;
				mModifyDateColumn = base.GetColumn("ModifyDate", true);
				return mModifyDateColumn;
			}
		}

		public DataColumn ShipTimeStampColumn {
			get {
				if ((mShipTimeStampColumn != null)) return mShipTimeStampColumn;
				mShipTimeStampColumn = base.GetColumn("ShipTimeStamp", true);
				return mShipTimeStampColumn;
			}
		}

		public DataColumn ShipUserColumn {
			get {
				if ((mShipUserColumn != null)) return mShipUserColumn;
				mShipUserColumn = base.GetColumn("ShipUser", true);
				return mShipUserColumn;
			}
		}

		public DataColumn ReceiveTimeStampColumn {
			get {
				if ((mReceiveTimeStampColumn != null)) return mReceiveTimeStampColumn;
				mReceiveTimeStampColumn = base.GetColumn("ReceiveTimeStamp", true);
				return mReceiveTimeStampColumn;
			}
		}

		public DataColumn ReceiveUserColumn {
			get {
				if ((mReceiveUserColumn != null)) return mReceiveUserColumn;
				mReceiveUserColumn = base.GetColumn("ReceiveUser", true);
				return mReceiveUserColumn;
			}
		}

		public DataColumn WebOrderIdColumn {
			get {
				if ((mWebOrderIdColumn != null)) return mWebOrderIdColumn;
				mWebOrderIdColumn = base.GetColumn("WebOrderId", true);
				return mWebOrderIdColumn;
			}
		}

		public DataColumn PoHeaderIdColumn {
			get {
				if ((mPoHeaderIdColumn != null)) return mPoHeaderIdColumn;
				mPoHeaderIdColumn = base.GetColumn("PoHeaderId", true);
				return mPoHeaderIdColumn;
			}
		}

		public DataColumn IsDefectiveShipmentColumn {
			get {
				if ((mIsDefectiveShipmentColumn != null)) return mIsDefectiveShipmentColumn;
				mIsDefectiveShipmentColumn = base.GetColumn("IsDefectiveShipment", true);
				return mIsDefectiveShipmentColumn;
			}
		}

		public DataColumn FreightColumn {
			get {
				if ((mFreightColumn != null)) return mFreightColumn;
				mFreightColumn = base.GetColumn("Freight", true);
				return mFreightColumn;
			}
		}

		public DataColumn TotalCostColumn {
			get {
				if ((mTotalCostColumn != null)) return mTotalCostColumn;
				mTotalCostColumn = base.GetColumn("TotalCost", true);
				return mTotalCostColumn;
			}
		}

		public DataColumn NotesColumn {
			get {
				if ((mNotesColumn != null)) return mNotesColumn;
				mNotesColumn = base.GetColumn("Notes", true);
				return mNotesColumn;
			}
		}

		/// <summary>
		/// ModifyDateSvr and the columns after it have an accessor and a mapping but no typed
		/// property in TransferHeaderDataRow, so reading or writing them goes through these
		/// DataColumn objects or the column name.
		/// </summary>
		public DataColumn ModifyDateSvrColumn {
			get {
				if ((mModifyDateSvrColumn != null)) return mModifyDateSvrColumn;
				mModifyDateSvrColumn = base.GetColumn("ModifyDateSvr", true);
				return mModifyDateSvrColumn;
			}
		}

		public DataColumn ShipStationRefIdColumn {
			get {
				if ((mShipStationRefIdColumn != null)) return mShipStationRefIdColumn;
				mShipStationRefIdColumn = base.GetColumn("ShipStationRefId", true);
				return mShipStationRefIdColumn;
			}
		}

		public DataColumn ShipStationTrackingNumColumn {
			get {
				if ((mShipStationTrackingNumColumn != null)) return mShipStationTrackingNumColumn;
				mShipStationTrackingNumColumn = base.GetColumn("ShipStationTrackingNum", true);
				return mShipStationTrackingNumColumn;
			}
		}

		public DataColumn ShipStationUrlColumn {
			get {
				if ((mShipStationUrlColumn != null)) return mShipStationUrlColumn;
				mShipStationUrlColumn = base.GetColumn("ShipStationUrl", true);
				return mShipStationUrlColumn;
			}
		}

		public DataColumn ShipStationCarrierColumn {
			get {
				if ((mShipStationCarrierColumn != null)) return mShipStationCarrierColumn;
				mShipStationCarrierColumn = base.GetColumn("ShipStationCarrier", true);
				return mShipStationCarrierColumn;
			}
		}

		public DataColumn ItemDimensionsColumn {
			get {
				if ((mItemDimensionsColumn != null)) return mItemDimensionsColumn;
				mItemDimensionsColumn = base.GetColumn("ItemDimensions", true);
				return mItemDimensionsColumn;
			}
		}

		public DataColumn ItemWeightColumn {
			get {
				if ((mItemWeightColumn != null)) return mItemWeightColumn;
				mItemWeightColumn = base.GetColumn("ItemWeight", true);
				return mItemWeightColumn;
			}
		}

		public DataColumn ServiceIdColumn {
			get {
				if ((mServiceIdColumn != null)) return mServiceIdColumn;
				mServiceIdColumn = base.GetColumn("ServiceId", true);
				return mServiceIdColumn;
			}
		}
		/// <summary>
		/// Builds the mapping between dbo.TransferHeader and this DataTable. SourceColumnNames
		/// lists all 34 database columns, quoted, in the same order as the columnMappings added
		/// below. Adding a column means updating the cache field, its property, this list, the
		/// mapping pairs and the caption in InitColumnProperties.
		/// </summary>
		protected override TableMappingInfo CreateTableMappingInfo() {
			RdbTableMappingInfo info = new RdbTableMappingInfo(this);

			info.SourceOwnerName = "dbo";
			info.SourceTableName = "TransferHeader";
			info.ConcurrencyColumnName = "";
			info.SourceColumnNames = "\"TransferId\", \"TransferNum\", \"CompanyCode\", \"InvGroupIdSource\", \"InvGroupIdDest\", \"TransferDateTime\", \"EmployeeId\", \"CreatedBy\", \"isReceived\", \"Comment\", \"isCanceled\", \"SOId\", \"isShipped\", \"isPOHold\", \"CreateDate\", \"ModifyDate\", \"ShipTimeStamp\", \"ShipUser\", \"ReceiveTimeStamp\", \"ReceiveUser\", \"WebOrderId\", \"PoHeaderId\", \"isDefectiveShipment\", \"Freight\", \"TotalCost\", \"Notes\", \"ModifyDateSvr\", \"ShipStationRefId\", \"ShipStationTrackingNum\", \"ShipStationUrl\", \"ShipStationCarrier\", \"ItemDimensions\", \"ItemWeight\", \"ServiceId\" ";

			DataColumnMappingCollection columnMappings = info.TableMapping.ColumnMappings;
			// Empties the collection first, so that afterwards it holds exactly the 34 pairs added
			// below.
			columnMappings.Clear();
			columnMappings.Add("TransferId", "TransferId");
			columnMappings.Add("TransferNum", "TransferNum");
			columnMappings.Add("CompanyCode", "CompanyCode");
			columnMappings.Add("InvGroupIdSource", "InvGroupIdSource");
			columnMappings.Add("InvGroupIdDest", "InvGroupIdDest");
			columnMappings.Add("TransferDateTime", "TransferDateTime");
			columnMappings.Add("EmployeeId", "EmployeeId");
			columnMappings.Add("CreatedBy", "CreatedBy");
			// Each pair is (database column, DataTable column). Only the five flag columns differ
			// between the two sides; for example, isReceived in the database becomes IsReceived
			// here. Every other name is identical on both sides.
			columnMappings.Add("isReceived", "IsReceived");
			columnMappings.Add("Comment", "Comment");
			columnMappings.Add("isCanceled", "IsCanceled");
			columnMappings.Add("SOId", "SOId");
			columnMappings.Add("isShipped", "IsShipped");
			columnMappings.Add("isPOHold", "IsPOHold");
			columnMappings.Add("CreateDate", "CreateDate");
			columnMappings.Add("ModifyDate", "ModifyDate");
			columnMappings.Add("ShipTimeStamp", "ShipTimeStamp");
			columnMappings.Add("ShipUser", "ShipUser");
			columnMappings.Add("ReceiveTimeStamp", "ReceiveTimeStamp");
			columnMappings.Add("ReceiveUser", "ReceiveUser");
			columnMappings.Add("WebOrderId", "WebOrderId");
			columnMappings.Add("PoHeaderId", "PoHeaderId");
			columnMappings.Add("isDefectiveShipment", "IsDefectiveShipment");
			columnMappings.Add("Freight", "Freight");
			columnMappings.Add("TotalCost", "TotalCost");
			columnMappings.Add("Notes", "Notes");
			columnMappings.Add("ModifyDateSvr", "ModifyDateSvr");
			columnMappings.Add("ShipStationRefId", "ShipStationRefId");
			columnMappings.Add("ShipStationTrackingNum", "ShipStationTrackingNum");
			columnMappings.Add("ShipStationUrl", "ShipStationUrl");
			columnMappings.Add("ShipStationCarrier", "ShipStationCarrier");
			columnMappings.Add("ItemDimensions", "ItemDimensions");
			columnMappings.Add("ItemWeight", "ItemWeight");
			columnMappings.Add("ServiceId", "ServiceId");

			return info;
		}

		/// <summary>
		/// Runs the base update first and then writes the SQL Server GetDate() expression into the
		/// insert and update maps. On insert, both CreateDate and ModifyDate take the server's
		/// time. On update, only ModifyDate does, so CreateDate keeps the value it got at insert.
		/// Because these entries are written after the base call, they are what the maps hold when
		/// the method returns.
		/// </summary>
		protected override void UpdateTableMappingInfo() {
		  base.UpdateTableMappingInfo();
			// set any change to information in the table mapping
			TableMappingInfo.ColumnInsertMap["CreateDate"] = "GetDate()";
			TableMappingInfo.ColumnUpdateMap["ModifyDate"] = "GetDate()";
			TableMappingInfo.ColumnInsertMap["ModifyDate"] = "GetDate()";
		}
		/// <summary>
		/// Sets each column's Caption after the base initialisation. Captions use the database
		/// spelling, so IsReceivedColumn is captioned "isReceived" even though its column name is
		/// IsReceived.
		/// </summary>
		public override void InitColumnProperties() {
			base.InitColumnProperties();
			TransferIdColumn.Caption = "TransferId";
			TransferNumColumn.Caption = "TransferNum";
			CompanyCodeColumn.Caption = "CompanyCode";
			InvGroupIdSourceColumn.Caption = "InvGroupIdSource";
			InvGroupIdDestColumn.Caption = "InvGroupIdDest";
			TransferDateTimeColumn.Caption = "TransferDateTime";
			EmployeeIdColumn.Caption = "EmployeeId";
			CreatedByColumn.Caption = "CreatedBy";
			IsReceivedColumn.Caption = "isReceived";
			CommentColumn.Caption = "Comment";
			IsCanceledColumn.Caption = "isCanceled";
			SOIdColumn.Caption = "SOId";
			IsShippedColumn.Caption = "isShipped";
			IsPOHoldColumn.Caption = "isPOHold";
			CreateDateColumn.Caption = "CreateDate";
			ModifyDateColumn.Caption = "ModifyDate";
			ShipTimeStampColumn.Caption = "ShipTimeStamp";
			ShipUserColumn.Caption = "ShipUser";
			ReceiveTimeStampColumn.Caption = "ReceiveTimeStamp";
			ReceiveUserColumn.Caption = "ReceiveUser";
			WebOrderIdColumn.Caption = "WebOrderId";
			PoHeaderIdColumn.Caption = "PoHeaderId";
			IsDefectiveShipmentColumn.Caption = "isDefectiveShipment";
			FreightColumn.Caption = "Freight";
			TotalCostColumn.Caption = "TotalCost";
			NotesColumn.Caption = "Notes";
			ModifyDateSvrColumn.Caption = "ModifyDateSvr";
			ShipStationRefIdColumn.Caption = "ShipStationRefId";
			ShipStationTrackingNumColumn.Caption = "ShipStationTrackingNum";
			ShipStationUrlColumn.Caption = "ShipStationUrl";
			ShipStationCarrierColumn.Caption = "ShipStationCarrier";
			ItemDimensionsColumn.Caption = "ItemDimensions";
			ItemWeightColumn.Caption = "ItemWeight";
			ServiceIdColumn.Caption = "ServiceId";
		}
	}

  /// <summary>
  /// Base row type holding the typed column and relation properties. Each getter calls
  /// GetInterceptor with the property name and its Impl method; when that returns true, the out
  /// value is returned, and otherwise the Impl reads the column. Each setter calls SetInterceptor
  /// and runs the Impl itself only when that returns false.
  /// </summary>
  [Serializable]
  public abstract class TransferHeaderDataRow : Entity, IRdbEntity
  {
    protected TransferHeaderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    /// <summary>
    /// Casts the owning Table to the typed table. Every Impl uses it to find its column, so a row
    /// whose Table is any other type throws InvalidCastException on the first property access.
    /// </summary>
    [BindingBrowsable(false)]
    public TransferHeaderDataTable TypedTable { get { return (TransferHeaderDataTable)Table; } }
    public static Type GetTableType() { return typeof(TransferHeaderDataTable); }

    /// <summary>
    /// Has no setter; TransferHeader.Create gives it a value through GenerateId. It is the only
    /// property cast to a non-nullable type and the only one that passes false as the last
    /// GetColumnValue argument.
    /// </summary>
    [DBDataType(typeof(long))]
    public long TransferId {
      get { long v; if (GetInterceptor<long>("TransferId", GetTransferIdImpl, out v)) return v; return GetTransferIdImpl(); }
    }
    private long GetTransferIdImpl() { return (long)GetColumnValue(TypedTable.TransferIdColumn, typeof(long), false); }

    [DBDataType(typeof(string))]
    public string TransferNum {
      get { string v; if (GetInterceptor<string>("TransferNum", GetTransferNumImpl, out v)) return v; return GetTransferNumImpl(); }
      set { if (!SetInterceptor<string>("TransferNum", value, SetTransferNumImpl)) SetTransferNumImpl(value); }
    }
    private string GetTransferNumImpl() { return (string)GetColumnValue(TypedTable.TransferNumColumn, typeof(string), true); }
    private void SetTransferNumImpl(string value) { SetColumnValue(TypedTable.TransferNumColumn, value); }

    /// <summary>
    /// Nullable properties unbox GetColumnValue's result with a T? cast while passing the
    /// underlying type, here typeof(long). The cast accepts a boxed long or null, and any other
    /// boxed type throws InvalidCastException.
    /// </summary>
    [DBDataType(typeof(long))]
    public long? CompanyCode {
      get { long? v; if (GetInterceptor<long?>("CompanyCode", GetCompanyCodeImpl, out v)) return v; return GetCompanyCodeImpl(); }
      set { if (!SetInterceptor<long?>("CompanyCode", value, SetCompanyCodeImpl)) SetCompanyCodeImpl(value); }
    }
    private long? GetCompanyCodeImpl() { return (long?)GetColumnValue(TypedTable.CompanyCodeColumn, typeof(long), true); }
    private void SetCompanyCodeImpl(long? value) { SetColumnValue(TypedTable.CompanyCodeColumn, value); }

    [DBDataType(typeof(long))]
    public long? InvGroupIdSource {
      get { long? v; if (GetInterceptor<long?>("InvGroupIdSource", GetInvGroupIdSourceImpl, out v)) return v; return GetInvGroupIdSourceImpl(); }
      set { if (!SetInterceptor<long?>("InvGroupIdSource", value, SetInvGroupIdSourceImpl)) SetInvGroupIdSourceImpl(value); }
    }
    private long? GetInvGroupIdSourceImpl() { return (long?)GetColumnValue(TypedTable.InvGroupIdSourceColumn, typeof(long), true); }
    private void SetInvGroupIdSourceImpl(long? value) { SetColumnValue(TypedTable.InvGroupIdSourceColumn, value); }

    [DBDataType(typeof(long))]
    public long? InvGroupIdDest {
      get { long? v; if (GetInterceptor<long?>("InvGroupIdDest", GetInvGroupIdDestImpl, out v)) return v; return GetInvGroupIdDestImpl(); }
      set { if (!SetInterceptor<long?>("InvGroupIdDest", value, SetInvGroupIdDestImpl)) SetInvGroupIdDestImpl(value); }
    }
    private long? GetInvGroupIdDestImpl() { return (long?)GetColumnValue(TypedTable.InvGroupIdDestColumn, typeof(long), true); }
    private void SetInvGroupIdDestImpl(long? value) { SetColumnValue(TypedTable.InvGroupIdDestColumn, value); }

    [DBDataType(typeof(DateTime))]
    public DateTime? TransferDateTime {
      get { DateTime? v; if (GetInterceptor<DateTime?>("TransferDateTime", GetTransferDateTimeImpl, out v)) return v; return GetTransferDateTimeImpl(); }
      set { if (!SetInterceptor<DateTime?>("TransferDateTime", value, SetTransferDateTimeImpl)) SetTransferDateTimeImpl(value); }
    }
    private DateTime? GetTransferDateTimeImpl() { return (DateTime?)GetColumnValue(TypedTable.TransferDateTimeColumn, typeof(DateTime), true); }
    private void SetTransferDateTimeImpl(DateTime? value) { SetColumnValue(TypedTable.TransferDateTimeColumn, value); }

    [DBDataType(typeof(long))]
    public long? EmployeeId {
      get { long? v; if (GetInterceptor<long?>("EmployeeId", GetEmployeeIdImpl, out v)) return v; return GetEmployeeIdImpl(); }
      set { if (!SetInterceptor<long?>("EmployeeId", value, SetEmployeeIdImpl)) SetEmployeeIdImpl(value); }
    }
    private long? GetEmployeeIdImpl() { return (long?)GetColumnValue(TypedTable.EmployeeIdColumn, typeof(long), true); }
    private void SetEmployeeIdImpl(long? value) { SetColumnValue(TypedTable.EmployeeIdColumn, value); }

    [DBDataType(typeof(long))]
    public long? CreatedBy {
      get { long? v; if (GetInterceptor<long?>("CreatedBy", GetCreatedByImpl, out v)) return v; return GetCreatedByImpl(); }
      set { if (!SetInterceptor<long?>("CreatedBy", value, SetCreatedByImpl)) SetCreatedByImpl(value); }
    }
    private long? GetCreatedByImpl() { return (long?)GetColumnValue(TypedTable.CreatedByColumn, typeof(long), true); }
    private void SetCreatedByImpl(long? value) { SetColumnValue(TypedTable.CreatedByColumn, value); }

    /// <summary>
    /// Held as bool? so a database null stays distinct from false; CurrentStatus treats both the
    /// same way.
    /// </summary>
    [DBDataType(typeof(bool))]
    public bool? IsReceived {
      get { bool? v; if (GetInterceptor<bool?>("IsReceived", GetIsReceivedImpl, out v)) return v; return GetIsReceivedImpl(); }
      set { if (!SetInterceptor<bool?>("IsReceived", value, SetIsReceivedImpl)) SetIsReceivedImpl(value); }
    }
    private bool? GetIsReceivedImpl() { return (bool?)GetColumnValue(TypedTable.IsReceivedColumn, typeof(bool), true); }
    private void SetIsReceivedImpl(bool? value) { SetColumnValue(TypedTable.IsReceivedColumn, value); }

    [DBDataType(typeof(string))]
    public string Comment {
      get { string v; if (GetInterceptor<string>("Comment", GetCommentImpl, out v)) return v; return GetCommentImpl(); }
      set { if (!SetInterceptor<string>("Comment", value, SetCommentImpl)) SetCommentImpl(value); }
    }
    private string GetCommentImpl() { return (string)GetColumnValue(TypedTable.CommentColumn, typeof(string), true); }
    private void SetCommentImpl(string value) { SetColumnValue(TypedTable.CommentColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsCanceled {
      get { bool? v; if (GetInterceptor<bool?>("IsCanceled", GetIsCanceledImpl, out v)) return v; return GetIsCanceledImpl(); }
      set { if (!SetInterceptor<bool?>("IsCanceled", value, SetIsCanceledImpl)) SetIsCanceledImpl(value); }
    }
    private bool? GetIsCanceledImpl() { return (bool?)GetColumnValue(TypedTable.IsCanceledColumn, typeof(bool), true); }
    private void SetIsCanceledImpl(bool? value) { SetColumnValue(TypedTable.IsCanceledColumn, value); }

    [DBDataType(typeof(long))]
    public long? SOId {
      get { long? v; if (GetInterceptor<long?>("SOId", GetSOIdImpl, out v)) return v; return GetSOIdImpl(); }
      set { if (!SetInterceptor<long?>("SOId", value, SetSOIdImpl)) SetSOIdImpl(value); }
    }
    private long? GetSOIdImpl() { return (long?)GetColumnValue(TypedTable.SOIdColumn, typeof(long), true); }
    private void SetSOIdImpl(long? value) { SetColumnValue(TypedTable.SOIdColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsShipped {
      get { bool? v; if (GetInterceptor<bool?>("IsShipped", GetIsShippedImpl, out v)) return v; return GetIsShippedImpl(); }
      set { if (!SetInterceptor<bool?>("IsShipped", value, SetIsShippedImpl)) SetIsShippedImpl(value); }
    }
    private bool? GetIsShippedImpl() { return (bool?)GetColumnValue(TypedTable.IsShippedColumn, typeof(bool), true); }
    private void SetIsShippedImpl(bool? value) { SetColumnValue(TypedTable.IsShippedColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsPOHold {
      get { bool? v; if (GetInterceptor<bool?>("IsPOHold", GetIsPOHoldImpl, out v)) return v; return GetIsPOHoldImpl(); }
      set { if (!SetInterceptor<bool?>("IsPOHold", value, SetIsPOHoldImpl)) SetIsPOHoldImpl(value); }
    }
    private bool? GetIsPOHoldImpl() { return (bool?)GetColumnValue(TypedTable.IsPOHoldColumn, typeof(bool), true); }
    private void SetIsPOHoldImpl(bool? value) { SetColumnValue(TypedTable.IsPOHoldColumn, value); }

    [DBDataType(typeof(DateTime))]
    public DateTime? ShipTimeStamp {
      get { DateTime? v; if (GetInterceptor<DateTime?>("ShipTimeStamp", GetShipTimeStampImpl, out v)) return v; return GetShipTimeStampImpl(); }
      set { if (!SetInterceptor<DateTime?>("ShipTimeStamp", value, SetShipTimeStampImpl)) SetShipTimeStampImpl(value); }
    }
    private DateTime? GetShipTimeStampImpl() { return (DateTime?)GetColumnValue(TypedTable.ShipTimeStampColumn, typeof(DateTime), true); }
    private void SetShipTimeStampImpl(DateTime? value) { SetColumnValue(TypedTable.ShipTimeStampColumn, value); }

    [DBDataType(typeof(long))]
    public long? ShipUser {
      get { long? v; if (GetInterceptor<long?>("ShipUser", GetShipUserImpl, out v)) return v; return GetShipUserImpl(); }
      set { if (!SetInterceptor<long?>("ShipUser", value, SetShipUserImpl)) SetShipUserImpl(value); }
    }
    private long? GetShipUserImpl() { return (long?)GetColumnValue(TypedTable.ShipUserColumn, typeof(long), true); }
    private void SetShipUserImpl(long? value) { SetColumnValue(TypedTable.ShipUserColumn, value); }

    [DBDataType(typeof(DateTime))]
    public DateTime? ReceiveTimeStamp {
      get { DateTime? v; if (GetInterceptor<DateTime?>("ReceiveTimeStamp", GetReceiveTimeStampImpl, out v)) return v; return GetReceiveTimeStampImpl(); }
      set { if (!SetInterceptor<DateTime?>("ReceiveTimeStamp", value, SetReceiveTimeStampImpl)) SetReceiveTimeStampImpl(value); }
    }
    private DateTime? GetReceiveTimeStampImpl() { return (DateTime?)GetColumnValue(TypedTable.ReceiveTimeStampColumn, typeof(DateTime), true); }
    private void SetReceiveTimeStampImpl(DateTime? value) { SetColumnValue(TypedTable.ReceiveTimeStampColumn, value); }

    [DBDataType(typeof(long))]
    public long? ReceiveUser {
      get { long? v; if (GetInterceptor<long?>("ReceiveUser", GetReceiveUserImpl, out v)) return v; return GetReceiveUserImpl(); }
      set { if (!SetInterceptor<long?>("ReceiveUser", value, SetReceiveUserImpl)) SetReceiveUserImpl(value); }
    }
    private long? GetReceiveUserImpl() { return (long?)GetColumnValue(TypedTable.ReceiveUserColumn, typeof(long), true); }
    private void SetReceiveUserImpl(long? value) { SetColumnValue(TypedTable.ReceiveUserColumn, value); }

    [DBDataType(typeof(long))]
    public long? WebOrderId {
      get { long? v; if (GetInterceptor<long?>("WebOrderId", GetWebOrderIdImpl, out v)) return v; return GetWebOrderIdImpl(); }
      set { if (!SetInterceptor<long?>("WebOrderId", value, SetWebOrderIdImpl)) SetWebOrderIdImpl(value); }
    }
    private long? GetWebOrderIdImpl() { return (long?)GetColumnValue(TypedTable.WebOrderIdColumn, typeof(long), true); }
    private void SetWebOrderIdImpl(long? value) { SetColumnValue(TypedTable.WebOrderIdColumn, value); }

    [DBDataType(typeof(long))]
    public long? PoHeaderId {
      get { long? v; if (GetInterceptor<long?>("PoHeaderId", GetPoHeaderIdImpl, out v)) return v; return GetPoHeaderIdImpl(); }
      set { if (!SetInterceptor<long?>("PoHeaderId", value, SetPoHeaderIdImpl)) SetPoHeaderIdImpl(value); }
    }
    private long? GetPoHeaderIdImpl() { return (long?)GetColumnValue(TypedTable.PoHeaderIdColumn, typeof(long), true); }
    private void SetPoHeaderIdImpl(long? value) { SetColumnValue(TypedTable.PoHeaderIdColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsDefectiveShipment {
      get { bool? v; if (GetInterceptor<bool?>("IsDefectiveShipment", GetIsDefectiveShipmentImpl, out v)) return v; return GetIsDefectiveShipmentImpl(); }
      set { if (!SetInterceptor<bool?>("IsDefectiveShipment", value, SetIsDefectiveShipmentImpl)) SetIsDefectiveShipmentImpl(value); }
    }
    private bool? GetIsDefectiveShipmentImpl() { return (bool?)GetColumnValue(TypedTable.IsDefectiveShipmentColumn, typeof(bool), true); }
    private void SetIsDefectiveShipmentImpl(bool? value) { SetColumnValue(TypedTable.IsDefectiveShipmentColumn, value); }

    /// <summary>
    /// Freight and TotalCost are decimal?, and both Create overloads start them at 0 rather than
    /// null.
    /// </summary>
    [DBDataType(typeof(decimal))]
    public decimal? Freight {
      get { decimal? v; if (GetInterceptor<decimal?>("Freight", GetFreightImpl, out v)) return v; return GetFreightImpl(); }
      set { if (!SetInterceptor<decimal?>("Freight", value, SetFreightImpl)) SetFreightImpl(value); }
    }
    private decimal? GetFreightImpl() { return (decimal?)GetColumnValue(TypedTable.FreightColumn, typeof(decimal), true); }
    private void SetFreightImpl(decimal? value) { SetColumnValue(TypedTable.FreightColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? TotalCost {
      get { decimal? v; if (GetInterceptor<decimal?>("TotalCost", GetTotalCostImpl, out v)) return v; return GetTotalCostImpl(); }
      set { if (!SetInterceptor<decimal?>("TotalCost", value, SetTotalCostImpl)) SetTotalCostImpl(value); }
    }
    private decimal? GetTotalCostImpl() { return (decimal?)GetColumnValue(TypedTable.TotalCostColumn, typeof(decimal), true); }
    private void SetTotalCostImpl(decimal? value) { SetColumnValue(TypedTable.TotalCostColumn, value); }

    [DBDataType(typeof(string))]
    public string Notes {
      get { string v; if (GetInterceptor<string>("Notes", GetNotesImpl, out v)) return v; return GetNotesImpl(); }
      set { if (!SetInterceptor<string>("Notes", value, SetNotesImpl)) SetNotesImpl(value); }
    }
    private string GetNotesImpl() { return (string)GetColumnValue(TypedTable.NotesColumn, typeof(string), true); }
    private void SetNotesImpl(string value) { SetColumnValue(TypedTable.NotesColumn, value); }

    /// <summary>
    /// Parent InvGroup through the InvGroup_TransferHeader relation, fetched by GetParent with the
    /// manager's default query strategy. It has no setter, and StoreNameSource reads its
    /// DisplayName.
    /// </summary>
    [RelationProperty("InvGroup_TransferHeader", QueryDirection.ToParent)]
    public InvGroup InvGroup {
      get { InvGroup v; if (GetInterceptor<InvGroup>("InvGroup", GetInvGroupImpl, out v)) return v; return GetInvGroupImpl(); }
    }
    private InvGroup GetInvGroupImpl() { return GetParent<InvGroup>(EntityRelations.InvGroup_TransferHeader, PersistenceManager.DefaultQueryStrategy); }

    /// <summary>
    /// A second parent of the same InvGroup type, reached through a distinct relation,
    /// InvGroup_TransferHeader_1. This lets one transfer point at two groups at once; StoreNameDest
    /// reads this one.
    /// </summary>
    [RelationProperty("InvGroup_TransferHeader_1", QueryDirection.ToParent)]
    public InvGroup InvGroup_1 {
      get { InvGroup v; if (GetInterceptor<InvGroup>("InvGroup_1", GetInvGroup_1Impl, out v)) return v; return GetInvGroup_1Impl(); }
    }
    private InvGroup GetInvGroup_1Impl() { return GetParent<InvGroup>(EntityRelations.InvGroup_TransferHeader_1, PersistenceManager.DefaultQueryStrategy); }

    /// <summary>
    /// Static descriptor of the TransferId column that Create passes to GenerateId. Its name and
    /// long type match TransferIdColumn and the TransferId property.
    /// </summary>
    public static readonly EntityColumn TransferIdEntityColumn = new EntityColumn(typeof(TransferHeader), "TransferId", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
  }
}
