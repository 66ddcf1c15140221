namespace Model {
	using System;
	using System.Data;
	using IdeaBlade.Util;
	using IdeaBlade.Persistence;
	using IdeaBlade.Persistence.Rdb;

	/// <summary>
	/// DataTable holding SODetail rows and mapped to dbo.SODetail. A column name appears in four
	/// places: its accessor, SourceColumnNames, the column map and the captions. A rename or
	/// addition must touch all four.
	/// </summary>
	[Serializable]
	[BindingBrowsable(false)]
	public class SODetailDataTable : EntityTable, IRdbTable {

		/// <summary>
		/// Internal cache of column with name: Id
		/// </summary>
		private DataColumn mIdColumn;

		/// <summary>
		/// Internal cache of column with name: SOId
		/// </summary>
		private DataColumn mSOIdColumn;

		/// <summary>
		/// Internal cache of column with name: ItemNum
		/// </summary>
		private DataColumn mItemNumColumn;

		/// <summary>
		/// Internal cache of column with name: Quantity
		/// </summary>
		private DataColumn mQuantityColumn;

		/// <summary>
		/// Internal cache of column with name: Price
		/// </summary>
		private DataColumn mPriceColumn;

		/// <summary>
		/// Internal cache of column with name: ExtPrice
		/// </summary>
		private DataColumn mExtPriceColumn;

		/// <summary>
		/// Internal cache of column with name: QtyReceived
		/// </summary>
		private DataColumn mQtyReceivedColumn;

		/// <summary>
		/// Internal cache of column with name: QtyDue
		/// </summary>
		private DataColumn mQtyDueColumn;

		/// <summary>
		/// Internal cache of column with name: CreateDate
		/// </summary>
		private DataColumn mCreateDateColumn;

		/// <summary>
		/// Internal cache of column with name: ModifyDate
		/// </summary>
		private DataColumn mModifyDateColumn;

		/// <summary>
		/// Internal cache of column with name: CompanyCode
		/// </summary>
		private DataColumn mCompanyCodeColumn;

		/// <summary>
		/// Internal cache of column with name: OrderCompleteDate
		/// </summary>
		private DataColumn mOrderCompleteDateColumn;

		/// <summary>
		/// Internal cache of column with name: ReturnQty
		/// </summary>
		private DataColumn mReturnQtyColumn;

		/// <summary>
		/// Internal cache of column with name: QtyReturned
		/// </summary>
		private DataColumn mQtyReturnedColumn;

		/// <summary>
		/// Internal cache of column with name: Notes
		/// </summary>
		private DataColumn mNotesColumn;

		/// <summary>
		/// Internal cache of column with name: FlashDescription
		/// </summary>
		private DataColumn mFlashDescriptionColumn;

		/// <summary>
		/// Internal cache of column with name: FlashItemNum
		/// </summary>
		private DataColumn mFlashItemNumColumn;

		/// <summary>
		/// Internal cache of column with name: DiscAmt
		/// </summary>
		private DataColumn mDiscAmtColumn;

		/// <summary>
		/// Internal cache of column with name: OrigPrice
		/// </summary>
		private DataColumn mOrigPriceColumn;

		/// <summary>
		/// Internal cache of column with name: Cost
		/// </summary>
		private DataColumn mCostColumn;

		/// <summary>
		/// Internal cache of column with name: EmployeeId
		/// </summary>
		private DataColumn mEmployeeIdColumn;

		/// <summary>
		/// Internal cache of column with name: SaleCouponId
		/// </summary>
		private DataColumn mSaleCouponIdColumn;

		/// <summary>
		/// Internal cache of column with name: DiscPerc
		/// </summary>
		private DataColumn mDiscPercColumn;

		/// <summary>
		/// Internal cache of column with name: ModifyDateSvr
		/// </summary>
		private DataColumn mModifyDateSvrColumn;

		/// <summary>
		/// Internal cache of column with name: TaxRateItems
		/// </summary>
		private DataColumn mTaxRateItemsColumn;

		/// <summary>
		/// Internal cache of column with name: QtyDelivered
		/// </summary>
		private DataColumn mQtyDeliveredColumn;

		/// <summary>
		/// Default ctor.
		/// </summary>
		public SODetailDataTable() {
		}

		/// <summary>
		/// Deserialization constructor. DataTable is ISerializable, so a serialized table can only
		/// be rebuilt through this constructor. Removing it breaks deserialization of this type.
		/// </summary>
		protected SODetailDataTable(
				System.Runtime.Serialization.SerializationInfo pInfo,
				System.Runtime.Serialization.StreamingContext pContext)
				: base(pInfo, pContext) {}

		/// <summary>
		/// Every row this table creates is an SODetail. This is what makes the casts in
		/// SODetail.Create valid, and it must stay in step with GetRowType.
		/// </summary>
		protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) {
			return new SODetail(pRowBuilder);
		}

		protected override System.Type GetRowType() {
			return typeof(SODetail);
		}

		/// <summary>
		/// Rows of this table load and save through the data source registered under the key
		/// "default".
		/// </summary>
		public override string DataSourceKeyName {
			get {
				return "default";
			}
		}

		#region Columns
 
		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="Id"/>.
		/// </summary>
		public DataColumn IdColumn {
			// Looked up by name on first use and cached afterwards. Each column accessor below
			// follows this pattern, so a column missing from the table surfaces on first access,
			// not at construction.
			get {
				if (this.mIdColumn != null) return this.mIdColumn;
				this.mIdColumn = base.GetColumn("Id", true);
				return this.mIdColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="SOId"/>.
		/// </summary>
		public DataColumn SOIdColumn {
			get {
				if (this.mSOIdColumn != null) return this.mSOIdColumn;
				this.mSOIdColumn = base.GetColumn("SOId", true);
				return this.mSOIdColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="ItemNum"/>.
		/// </summary>
		public DataColumn ItemNumColumn {
			get {
				if (this.mItemNumColumn != null) return this.mItemNumColumn;
				this.mItemNumColumn = base.GetColumn("ItemNum", true);
				return this.mItemNumColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="Quantity"/>.
		/// </summary>
		public DataColumn QuantityColumn {
			get {
				if (this.mQuantityColumn != null) return this.mQuantityColumn;
				this.mQuantityColumn = base.GetColumn("Quantity", true);
				return this.mQuantityColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="Price"/>.
		/// </summary>
		public DataColumn PriceColumn {
			get {
				if (this.mPriceColumn != null) return this.mPriceColumn;
				this.mPriceColumn = base.GetColumn("Price", true);
				return this.mPriceColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="ExtPrice"/>.
		/// </summary>
		public DataColumn ExtPriceColumn {
			get {
				if (this.mExtPriceColumn != null) return this.mExtPriceColumn;
				this.mExtPriceColumn = base.GetColumn("ExtPrice", true);
				return this.mExtPriceColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="QtyReceived"/>.
		/// </summary>
		public DataColumn QtyReceivedColumn {
			get {
				if (this.mQtyReceivedColumn != null) return this.mQtyReceivedColumn;
				this.mQtyReceivedColumn = base.GetColumn("QtyReceived", true);
				return this.mQtyReceivedColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="QtyDue"/>.
		/// </summary>
		public DataColumn QtyDueColumn {
			get {
				if (this.mQtyDueColumn != null) return this.mQtyDueColumn;
				this.mQtyDueColumn = base.GetColumn("QtyDue", true);
				return this.mQtyDueColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="CreateDate"/>.
		/// </summary>
		public DataColumn CreateDateColumn {
			get {
				if (this.mCreateDateColumn != null) return this.mCreateDateColumn;
				this.mCreateDateColumn = base.GetColumn("CreateDate", true);
				return this.mCreateDateColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="ModifyDate"/>.
		/// </summary>
		public DataColumn ModifyDateColumn {
			get {
				if (this.mModifyDateColumn != null) return this.mModifyDateColumn;
				this.mModifyDateColumn = base.GetColumn("ModifyDate", true);
				return this.mModifyDateColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="CompanyCode"/>.
		/// </summary>
		public DataColumn CompanyCodeColumn {
			get {
				if (this.mCompanyCodeColumn != null) return this.mCompanyCodeColumn;
				this.mCompanyCodeColumn = base.GetColumn("CompanyCode", true);
				return this.mCompanyCodeColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="OrderCompleteDate"/>.
		/// </summary>
		public DataColumn OrderCompleteDateColumn {
			get {
				if (this.mOrderCompleteDateColumn != null) return this.mOrderCompleteDateColumn;
				this.mOrderCompleteDateColumn = base.GetColumn("OrderCompleteDate", true);
				return this.mOrderCompleteDateColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="ReturnQty"/>.
		/// </summary>
		public DataColumn ReturnQtyColumn {
			get {
				if (this.mReturnQtyColumn != null) return this.mReturnQtyColumn;
				this.mReturnQtyColumn = base.GetColumn("ReturnQty", true);
				return this.mReturnQtyColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="QtyReturned"/>.
		/// </summary>
		public DataColumn QtyReturnedColumn {
			get {
				if (this.mQtyReturnedColumn != null) return this.mQtyReturnedColumn;
				this.mQtyReturnedColumn = base.GetColumn("QtyReturned", true);
				return this.mQtyReturnedColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="Notes"/>.
		/// </summary>
		public DataColumn NotesColumn {
			get {
				if (this.mNotesColumn != null) return this.mNotesColumn;
				this.mNotesColumn = base.GetColumn("Notes", true);
				return this.mNotesColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="FlashDescription"/>.
		/// </summary>
		public DataColumn FlashDescriptionColumn {
			get {
				if (this.mFlashDescriptionColumn != null) return this.mFlashDescriptionColumn;
				this.mFlashDescriptionColumn = base.GetColumn("FlashDescription", true);
				return this.mFlashDescriptionColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="FlashItemNum"/>.
		/// </summary>
		public DataColumn FlashItemNumColumn {
			get {
				if (this.mFlashItemNumColumn != null) return this.mFlashItemNumColumn;
				this.mFlashItemNumColumn = base.GetColumn("FlashItemNum", true);
				return this.mFlashItemNumColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="DiscAmt"/>.
		/// </summary>
		public DataColumn DiscAmtColumn {
			get {
				if (this.mDiscAmtColumn != null) return this.mDiscAmtColumn;
				this.mDiscAmtColumn = base.GetColumn("DiscAmt", true);
				return this.mDiscAmtColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="OrigPrice"/>.
		/// </summary>
		public DataColumn OrigPriceColumn {
			get {
				if (this.mOrigPriceColumn != null) return this.mOrigPriceColumn;
				this.mOrigPriceColumn = base.GetColumn("OrigPrice", true);
				return this.mOrigPriceColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="Cost"/>.
		/// </summary>
		public DataColumn CostColumn {
			get {
				if (this.mCostColumn != null) return this.mCostColumn;
				this.mCostColumn = base.GetColumn("Cost", true);
				return this.mCostColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="EmployeeId"/>.
		/// </summary>
		public DataColumn EmployeeIdColumn {
			get {
				if (this.mEmployeeIdColumn != null) return this.mEmployeeIdColumn;
				this.mEmployeeIdColumn = base.GetColumn("EmployeeId", true);
				return this.mEmployeeIdColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="SaleCouponId"/>.
		/// </summary>
		public DataColumn SaleCouponIdColumn {
			get {
				if (this.mSaleCouponIdColumn != null) return this.mSaleCouponIdColumn;
				this.mSaleCouponIdColumn = base.GetColumn("SaleCouponId", true);
				return this.mSaleCouponIdColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="DiscPerc"/>.
		/// </summary>
		public DataColumn DiscPercColumn {
			get {
				if (this.mDiscPercColumn != null) return this.mDiscPercColumn;
				this.mDiscPercColumn = base.GetColumn("DiscPerc", true);
				return this.mDiscPercColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="ModifyDateSvr"/>.
		/// </summary>
		public DataColumn ModifyDateSvrColumn {
			get {
				if (this.mModifyDateSvrColumn != null) return this.mModifyDateSvrColumn;
				this.mModifyDateSvrColumn = base.GetColumn("ModifyDateSvr", true);
				return this.mModifyDateSvrColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="TaxRateItems"/>.
		/// </summary>
		public DataColumn TaxRateItemsColumn {
			get {
				if (this.mTaxRateItemsColumn != null) return this.mTaxRateItemsColumn;
				this.mTaxRateItemsColumn = base.GetColumn("TaxRateItems", true);
				return this.mTaxRateItemsColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn that corresponds to the property <see cref="QtyDelivered"/>.
		/// </summary>
		public DataColumn QtyDeliveredColumn {
			get {
				if (this.mQtyDeliveredColumn != null) return this.mQtyDeliveredColumn;
				this.mQtyDeliveredColumn = base.GetColumn("QtyDelivered", true);
				return this.mQtyDeliveredColumn;
			}
		}

		#endregion Columns
 
		#region Rdb Schema Mapping

		/// <summary>
		/// Describes how this table reads and writes dbo.SODetail. No concurrency column is named
		/// here.
		/// </summary>
		protected override TableMappingInfo CreateTableMappingInfo() {
			var tableMapping = new RdbTableMappingInfo(this);
			tableMapping.SourceOwnerName = "dbo";
			tableMapping.SourceTableName = "SODetail";
			tableMapping.ConcurrencyColumnName = "";
			// Lists the same 26 columns as the column map below, quoted as delimited identifiers.
			// The trailing space is part of the string.
			tableMapping.SourceColumnNames = "\"Id\", \"SOId\", \"ItemNum\", \"Quantity\", \"Price\", \"ExtPrice\", \"QtyReceived\", \"QtyDue\", \"CreateDate\", \"ModifyDate\", \"CompanyCode\", \"OrderCompleteDate\", \"ReturnQty\", \"QtyReturned\", \"Notes\", \"FlashDescription\", \"FlashItemNum\", \"DiscAmt\", \"OrigPrice\", \"Cost\", \"EmployeeId\", \"SaleCouponId\", \"DiscPerc\", \"ModifyDateSvr\", \"TaxRateItems\", \"QtyDelivered\" ";
			var columnMap = tableMapping.TableMapping.ColumnMappings;
			// Cleared first so the map holds exactly these 26 pairs even if something was added to
			// it earlier. Each entity column maps to the database column of the same name.
			columnMap.Clear();
			columnMap.Add("Id", "Id");
			columnMap.Add("SOId", "SOId");
			columnMap.Add("ItemNum", "ItemNum");
			columnMap.Add("Quantity", "Quantity");
			columnMap.Add("Price", "Price");
			columnMap.Add("ExtPrice", "ExtPrice");
			columnMap.Add("QtyReceived", "QtyReceived");
			columnMap.Add("QtyDue", "QtyDue");
			columnMap.Add("CreateDate", "CreateDate");
			columnMap.Add("ModifyDate", "ModifyDate");
			columnMap.Add("CompanyCode", "CompanyCode");
			columnMap.Add("OrderCompleteDate", "OrderCompleteDate");
			columnMap.Add("ReturnQty", "ReturnQty");
			columnMap.Add("QtyReturned", "QtyReturned");
			columnMap.Add("Notes", "Notes");
			columnMap.Add("FlashDescription", "FlashDescription");
			columnMap.Add("FlashItemNum", "FlashItemNum");
			columnMap.Add("DiscAmt", "DiscAmt");
			columnMap.Add("OrigPrice", "OrigPrice");
			columnMap.Add("Cost", "Cost");
			columnMap.Add("EmployeeId", "EmployeeId");
			columnMap.Add("SaleCouponId", "SaleCouponId");
			columnMap.Add("DiscPerc", "DiscPerc");
			columnMap.Add("ModifyDateSvr", "ModifyDateSvr");
			columnMap.Add("TaxRateItems", "TaxRateItems");
			columnMap.Add("QtyDelivered", "QtyDelivered");
 
			return tableMapping;
		}

		/// <summary>
		/// The base setup runs first so the entries below are applied on top of it, not overwritten
		/// by it.
		/// </summary>
		protected override void UpdateTableMappingInfo() {
			base.UpdateTableMappingInfo();
			// On insert, CreateDate and ModifyDate are filled by the SQL Server GetDate()
			// function. Any value set on the row for them is therefore not what ends up stored.
			base.TableMappingInfo.ColumnInsertMap["CreateDate"] = "GetDate()";
			// On update only ModifyDate is stamped with server time; CreateDate keeps its stored
			// value.
			base.TableMappingInfo.ColumnUpdateMap["ModifyDate"] = "GetDate()";
			base.TableMappingInfo.ColumnInsertMap["ModifyDate"] = "GetDate()";
		}

		#endregion Rdb Schema Mapping
 
		/// <summary>
		/// Sets the Caption and ExtendedProperties on each of the columns
		/// of this DataTable to the values defined in the schema.
		/// </summary>
		public override void InitColumnProperties() {
			// Base properties are set first. Each caption is then simply the column's own name.
			base.InitColumnProperties();
    
			IdColumn.Caption = "Id";
			SOIdColumn.Caption = "SOId";
			ItemNumColumn.Caption = "ItemNum";
			QuantityColumn.Caption = "Quantity";
			PriceColumn.Caption = "Price";
			ExtPriceColumn.Caption = "ExtPrice";
			QtyReceivedColumn.Caption = "QtyReceived";
			QtyDueColumn.Caption = "QtyDue";
			CreateDateColumn.Caption = "CreateDate";
			ModifyDateColumn.Caption = "ModifyDate";
			CompanyCodeColumn.Caption = "CompanyCode";
			OrderCompleteDateColumn.Caption = "OrderCompleteDate";
			ReturnQtyColumn.Caption = "ReturnQty";
			QtyReturnedColumn.Caption = "QtyReturned";
			NotesColumn.Caption = "Notes";
			FlashDescriptionColumn.Caption = "FlashDescription";
			FlashItemNumColumn.Caption = "FlashItemNum";
			DiscAmtColumn.Caption = "DiscAmt";
			OrigPriceColumn.Caption = "OrigPrice";
			CostColumn.Caption = "Cost";
			EmployeeIdColumn.Caption = "EmployeeId";
			SaleCouponIdColumn.Caption = "SaleCouponId";
			DiscPercColumn.Caption = "DiscPerc";
			ModifyDateSvrColumn.Caption = "ModifyDateSvr";
			TaxRateItemsColumn.Caption = "TaxRateItems";
			QtyDeliveredColumn.Caption = "QtyDelivered";
		}
	}
}
