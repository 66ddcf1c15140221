/*
 * Provides an IdeaBlade entity table for TransferDetail rows, tied to the dbo TransferDetail
 * source table through fourteen columns. The table creates TransferDetail row objects and exposes
 * each column through a property that looks the column up by name once and keeps it in a private
 * field. Its mapping info pairs each dataset column with a source column of the same name.
 * UpdateTableMappingInfo then adds GetDate() expressions to the insert and update maps for the
 * date columns, and InitColumnProperties sets captions by reading each column property, which also
 * fills the cached fields.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using IdeaBlade.Persistence.Rdb;

namespace Model
{
	/// <summary>
	/// Represents a strongly typed in-memory cache of data.
	/// </summary>
	[Serializable()] 
	[BindingBrowsableAttribute(false)]
	public class TransferDetailDataTable : EntityTable, IRdbTable
	{
		#region Fields

		/// <summary>
		/// These fourteen fields are caches for the column properties below; each starts null and
		/// is filled on the first read of its property, so nothing here needs setting in the
		/// constructors.
		/// </summary>
		private DataColumn mIdColumn;
		private DataColumn mTransferIdColumn;
		private DataColumn mCompanyCodeColumn;
		private DataColumn mItemNumColumn;
		private DataColumn mQuantityColumn;
		private DataColumn mCreateDateColumn;
		private DataColumn mModifyDateColumn;
		private DataColumn mOrigQuantityColumn;
		private DataColumn mStyleMainItemHandledColumn;
		private DataColumn mCostColumn;
		private DataColumn mRsvdQtyColumn;
		private DataColumn mModifyDateSvrColumn;
		private DataColumn mItemDimensionsColumn;
		private DataColumn mItemWeightColumn;
		
		#endregion Fields

		#region Constructors

		/// <summary>
		/// Constructs a new TransferDetail DataTable.
		/// </summary>
		public TransferDetailDataTable() : base()
		{
		}
 		
		/// <summary>
		/// Constructs a new TransferDetail DataTable from a SerializationInfo and StreamingContext.
		/// </summary>
		protected TransferDetailDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
		{
		}
 
        /// <summary>
        /// Creates a new TransferDetail row from the supplied builder.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) {
            // Rows built by this table are TransferDetail instances, so callers can cast rows from
            // this table to that type; GetRowType below must name the same type to stay consistent
            // with this factory.
            return new TransferDetail(pRowBuilder);
        }
        /// <summary>
        /// Reports the row type, which matches the type NewRowFromBuilder returns.
        /// </summary>
        protected override Type GetRowType() {
            return typeof(TransferDetail);
        }
		#endregion // Constructors

		#region Properties (ITable Implementation)

        public override string DataSourceKeyName
        {
            // A fixed key, so every instance of this table reports the same data source name
            // regardless of state.
            get { return "default"; }
        }

		#endregion // ITable Properties

        public DataColumn IdColumn
        {
            get 
            {
                // A non-null cached column is returned at once; if GetColumn ever returned null,
                // the field stays null and the lookup is simply repeated on the next read, as with
                // every column property in this class.
                if (this.mIdColumn != null) return this.mIdColumn;
                // The lookup name must match the dataset column name used in
                // CreateTableMappingInfo and the caption setup, or this property and the mapping
                // would refer to different columns.
                this.mIdColumn = this.GetColumn("Id", true);
                return this.mIdColumn;
            } 
        }
        
        public DataColumn TransferIdColumn
        {
            get 
            {
                if (this.mTransferIdColumn != null) return this.mTransferIdColumn;
                this.mTransferIdColumn = this.GetColumn("TransferId", true);
                return this.mTransferIdColumn;
            } 
        }
        
        public DataColumn CompanyCodeColumn
        {
            get 
            {
                if (this.mCompanyCodeColumn != null) return this.mCompanyCodeColumn;
                this.mCompanyCodeColumn = this.GetColumn("CompanyCode", true);
                return this.mCompanyCodeColumn;
            } 
        }
        
        public DataColumn ItemNumColumn
        {
            get 
            {
                if (this.mItemNumColumn != null) return this.mItemNumColumn;
                this.mItemNumColumn = this.GetColumn("ItemNum", true);
                return this.mItemNumColumn;
            } 
        }
        
        public DataColumn QuantityColumn
        {
            get 
            {
                if (this.mQuantityColumn != null) return this.mQuantityColumn;
                this.mQuantityColumn = this.GetColumn("Quantity", true);
                return this.mQuantityColumn;
            } 
        }
        
        public DataColumn CreateDateColumn
        {
            get 
            {
                if (this.mCreateDateColumn != null) return this.mCreateDateColumn;
                this.mCreateDateColumn = this.GetColumn("CreateDate", true);
                return this.mCreateDateColumn;
            } 
        }
        
        public DataColumn ModifyDateColumn
        {
            get 
            {
                if (this.mModifyDateColumn != null) return this.mModifyDateColumn;
                this.mModifyDateColumn = this.GetColumn("ModifyDate", true);
                return this.mModifyDateColumn;
            } 
        }
        
        public DataColumn OrigQuantityColumn
        {
            get 
            {
                if (this.mOrigQuantityColumn != null) return this.mOrigQuantityColumn;
                this.mOrigQuantityColumn = this.GetColumn("OrigQuantity", true);
                return this.mOrigQuantityColumn;
            } 
        }
        
        public DataColumn StyleMainItemHandledColumn
        {
            get 
            {
                if (this.mStyleMainItemHandledColumn != null) return this.mStyleMainItemHandledColumn;
                this.mStyleMainItemHandledColumn = this.GetColumn("StyleMainItemHandled", true);
                return this.mStyleMainItemHandledColumn;
            } 
        }
        
        public DataColumn CostColumn
        {
            get 
            {
                if (this.mCostColumn != null) return this.mCostColumn;
                this.mCostColumn = this.GetColumn("Cost", true);
                return this.mCostColumn;
            } 
        }
        
        public DataColumn RsvdQtyColumn
        {
            get 
            {
                if (this.mRsvdQtyColumn != null) return this.mRsvdQtyColumn;
                this.mRsvdQtyColumn = this.GetColumn("RsvdQty", true);
                return this.mRsvdQtyColumn;
            } 
        }
        
        public DataColumn ModifyDateSvrColumn
        {
            get 
            {
                if (this.mModifyDateSvrColumn != null) return this.mModifyDateSvrColumn;
                this.mModifyDateSvrColumn = this.GetColumn("ModifyDateSvr", true);
                return this.mModifyDateSvrColumn;
            } 
        }
        
        public DataColumn ItemDimensionsColumn
        {
            get 
            {
                if (this.mItemDimensionsColumn != null) return this.mItemDimensionsColumn;
                this.mItemDimensionsColumn = this.GetColumn("ItemDimensions", true);
                return this.mItemDimensionsColumn;
            } 
        }
        
        public DataColumn ItemWeightColumn
        {
            get 
            {
                if (this.mItemWeightColumn != null) return this.mItemWeightColumn;
                this.mItemWeightColumn = this.GetColumn("ItemWeight", true);
                return this.mItemWeightColumn;
            } 
        }

        #region TableMappingInfo Implementation
        protected override TableMappingInfo CreateTableMappingInfo()
        {
            // A fresh mapping info object is built on each call and filled with the owner, table
            // name, column list and column mappings before being returned.
            RdbTableMappingInfo lInfo = new RdbTableMappingInfo(this);
            lInfo.SourceOwnerName = @"dbo";
            lInfo.SourceTableName = @"TransferDetail";
            lInfo.ConcurrencyColumnName = @"";
            // The quoted, comma-separated list names the same fourteen columns, in the same order,
            // as the column mappings added below; a column added to one place needs adding to the
            // other.
            lInfo.SourceColumnNames = @"""Id"", ""TransferId"", ""CompanyCode"", ""ItemNum"", ""Quantity"", ""CreateDate"", ""ModifyDate"", ""OrigQuantity"", ""StyleMainItemHandled"", ""Cost"", ""RsvdQty"", ""ModifyDateSvr"", ""ItemDimensions"", ""ItemWeight"" ";
            // Clearing first means the mapping collection ends up holding exactly the fourteen
            // pairs added next, with nothing carried over from the new info object.
            lInfo.TableMapping.ColumnMappings.Clear();
            // Each pair maps a source column to a dataset column of the identical name, so no
            // renaming happens between the database and this table.
            lInfo.TableMapping.ColumnMappings.Add(@"Id", @"Id");
            lInfo.TableMapping.ColumnMappings.Add(@"TransferId", @"TransferId");
            lInfo.TableMapping.ColumnMappings.Add(@"CompanyCode", @"CompanyCode");
            lInfo.TableMapping.ColumnMappings.Add(@"ItemNum", @"ItemNum");
            lInfo.TableMapping.ColumnMappings.Add(@"Quantity", @"Quantity");
            lInfo.TableMapping.ColumnMappings.Add(@"CreateDate", @"CreateDate");
            lInfo.TableMapping.ColumnMappings.Add(@"ModifyDate", @"ModifyDate");
            lInfo.TableMapping.ColumnMappings.Add(@"OrigQuantity", @"OrigQuantity");
            lInfo.TableMapping.ColumnMappings.Add(@"StyleMainItemHandled", @"StyleMainItemHandled");
            lInfo.TableMapping.ColumnMappings.Add(@"Cost", @"Cost");
            lInfo.TableMapping.ColumnMappings.Add(@"RsvdQty", @"RsvdQty");
            lInfo.TableMapping.ColumnMappings.Add(@"ModifyDateSvr", @"ModifyDateSvr");
            lInfo.TableMapping.ColumnMappings.Add(@"ItemDimensions", @"ItemDimensions");
            lInfo.TableMapping.ColumnMappings.Add(@"ItemWeight", @"ItemWeight");
            return lInfo;
        }

        
        protected override void UpdateTableMappingInfo()
        {
            // The base call runs before the map entries are written, so these assignments are
            // applied on top of whatever the base set and take precedence for the keys they touch.
            // CreateDate gets GetDate() only in the insert map, while ModifyDate gets it in both
            // the update map and the insert map, so a new row receives both dates from that
            // expression and an updated row refreshes only ModifyDate.
            base.UpdateTableMappingInfo();
            
            // inserted columns
            this.TableMappingInfo.ColumnInsertMap["CreateDate"] = "GetDate()";
            
            // updated columns
            this.TableMappingInfo.ColumnUpdateMap["ModifyDate"] = "GetDate()";
            
            // insert only columns
            this.TableMappingInfo.ColumnInsertMap["ModifyDate"] = "GetDate()";
        }

        #endregion

        /// <summary>
        /// Column setup runs after the base initialisation so the captions set here replace any the
        /// base assigned.
        /// </summary>
        public override void InitColumnProperties()
        {
            base.InitColumnProperties();
            
            
            // write out default captions for all columns
            this.IdColumn.Caption = @"Id";
            // Each caption equals its column name; reading each property here also fills its
            // cached field, so after this method all fourteen fields are non-null as long as
            // GetColumn returned a column for each name.
            this.TransferIdColumn.Caption = @"TransferId";
            this.CompanyCodeColumn.Caption = @"CompanyCode";
            this.ItemNumColumn.Caption = @"ItemNum";
            this.QuantityColumn.Caption = @"Quantity";
            this.CreateDateColumn.Caption = @"CreateDate";
            this.ModifyDateColumn.Caption = @"ModifyDate";
            this.OrigQuantityColumn.Caption = @"OrigQuantity";
            this.StyleMainItemHandledColumn.Caption = @"StyleMainItemHandled";
            this.CostColumn.Caption = @"Cost";
            this.RsvdQtyColumn.Caption = @"RsvdQty";
            this.ModifyDateSvrColumn.Caption = @"ModifyDateSvr";
            this.ItemDimensionsColumn.Caption = @"ItemDimensions";
            this.ItemWeightColumn.Caption = @"ItemWeight";
            
        }
	}
}
