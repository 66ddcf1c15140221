/*
 * Describes the ServiceHeader table to the persistence layer so that rows load and save as
 * ServiceHeader entities. NewRowFromBuilder and GetRowType tie the table to the entity type, and
 * lazily cached column properties give typed access to each DataColumn. CreateTableMappingInfo
 * points at dbo.ServiceHeader, lists its source columns and maps each one to an entity column,
 * renaming the lowercase "is" columns; ServiceHeaderDT.GetMapping reaches it through a fresh
 * table. UpdateTableMappingInfo has the database set ModifyDate, and InitColumnProperties gives
 * each column a caption.
 */
namespace Model {
  using System;
  using IdeaBlade.Persistence;
  using IdeaBlade.Persistence.Rdb;
  using IdeaBlade.Util;
  using System.Xml.Serialization;
  using System.Runtime.Serialization;
  
  [Serializable, BindingBrowsable(false)]
  public class ServiceHeaderDataTable : EntityTable, IRdbTable {
    
    #region Constructors
    public ServiceHeaderDataTable() : base() {}
    #endregion
    #region Serialization Constructors
    
    /// <summary>
    /// The Serializable attribute needs this constructor: DataTable deserialization calls it, and
    /// it passes straight to the base.
    /// </summary>
    protected ServiceHeaderDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
      
    #endregion
    
    #region NewRowFromBuilder(), GetRowType()
    /// <summary>
    /// Creates each new row as a ServiceHeader through its DataRowBuilder constructor, so rows
    /// added to or loaded into this table carry ServiceHeader's computed properties.
    /// </summary>
    protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder pRowBuilder) {
      return new ServiceHeader(pRowBuilder);
    }
    
    /// <summary>
    /// Must name the same type that NewRowFromBuilder creates.
    /// </summary>
    protected override Type GetRowType() {
      return typeof(ServiceHeader);
    }
    #endregion
    
    #region DataSourceName
    /// <summary>
    /// "default" is the data source key this table is bound to.
    /// </summary>
    public override string DataSourceKeyName {
      get { return "default"; }
    }
    #endregion
    #region Table & Column DbMappingInfo
    
    /// <summary>
    /// Cache for IdColumn, null until its first read. Each column property below repeats this
    /// field-and-getter pair.
    /// </summary>
    private System.Data.DataColumn mIdColumn;
    /// <summary>
    /// On first read GetColumn finds the column by its entity name and the result is kept, so later
    /// reads skip the lookup. The names passed here match the right-hand side of the column map,
    /// not the source names.
    /// </summary>
    public System.Data.DataColumn IdColumn {
      get {
        if ((this.mIdColumn != null)) {
          return this.mIdColumn;
        }
        this.mIdColumn = base.GetColumn("Id", true);
        return this.mIdColumn;
      }
    }
    /// <summary>
    /// CompanyCode and LocationId hold the values getNextDocNum filters on when it looks for the
    /// next service number.
    /// </summary>
    private System.Data.DataColumn mCompanyCodeColumn;
    public System.Data.DataColumn CompanyCodeColumn {
      get {
        if ((this.mCompanyCodeColumn != null)) {
          return this.mCompanyCodeColumn;
        }
        this.mCompanyCodeColumn = base.GetColumn("CompanyCode", true);
        return this.mCompanyCodeColumn;
      }
    }
    private System.Data.DataColumn mLocationIdColumn;
    public System.Data.DataColumn LocationIdColumn {
      get {
        if ((this.mLocationIdColumn != null)) {
          return this.mLocationIdColumn;
        }
        this.mLocationIdColumn = base.GetColumn("LocationId", true);
        return this.mLocationIdColumn;
      }
    }
    /// <summary>
    /// getNextDocNum sorts this column's values in descending order and adds one to the top value.
    /// </summary>
    private System.Data.DataColumn mServiceNumColumn;
    public System.Data.DataColumn ServiceNumColumn {
      get {
        if ((this.mServiceNumColumn != null)) {
          return this.mServiceNumColumn;
        }
        this.mServiceNumColumn = base.GetColumn("ServiceNum", true);
        return this.mServiceNumColumn;
      }
    }
    private System.Data.DataColumn mInvGroupIdColumn;
    public System.Data.DataColumn InvGroupIdColumn {
      get {
        if ((this.mInvGroupIdColumn != null)) {
          return this.mInvGroupIdColumn;
        }
        this.mInvGroupIdColumn = base.GetColumn("InvGroupId", true);
        return this.mInvGroupIdColumn;
      }
    }
    private System.Data.DataColumn mCustomerCodeColumn;
    public System.Data.DataColumn CustomerCodeColumn {
      get {
        if ((this.mCustomerCodeColumn != null)) {
          return this.mCustomerCodeColumn;
        }
        this.mCustomerCodeColumn = base.GetColumn("CustomerCode", true);
        return this.mCustomerCodeColumn;
      }
    }
    /// <summary>
    /// The database fills ModifyDate on insert and on update through the expressions set in
    /// UpdateTableMappingInfo.
    /// </summary>
    private System.Data.DataColumn mModifyDateColumn;
    public System.Data.DataColumn ModifyDateColumn {
      get {
        if ((this.mModifyDateColumn != null)) {
          return this.mModifyDateColumn;
        }
        this.mModifyDateColumn = base.GetColumn("ModifyDate", true);
        return this.mModifyDateColumn;
      }
    }
    /// <summary>
    /// StartDate and CompleteDate are the two dates that ServiceHeader.DaysIn subtracts.
    /// </summary>
    private System.Data.DataColumn mStartDateColumn;
    public System.Data.DataColumn StartDateColumn {
      get {
        if ((this.mStartDateColumn != null)) {
          return this.mStartDateColumn;
        }
        this.mStartDateColumn = base.GetColumn("StartDate", true);
        return this.mStartDateColumn;
      }
    }
    private System.Data.DataColumn mCompleteDateColumn;
    public System.Data.DataColumn CompleteDateColumn {
      get {
        if ((this.mCompleteDateColumn != null)) {
          return this.mCompleteDateColumn;
        }
        this.mCompleteDateColumn = base.GetColumn("CompleteDate", true);
        return this.mCompleteDateColumn;
      }
    }
    /// <summary>
    /// The entity column IsComplete is fed from the source column isComplete, as the map below
    /// pairs them.
    /// </summary>
    private System.Data.DataColumn mIsCompleteColumn;
    public System.Data.DataColumn IsCompleteColumn {
      get {
        if ((this.mIsCompleteColumn != null)) {
          return this.mIsCompleteColumn;
        }
        this.mIsCompleteColumn = base.GetColumn("IsComplete", true);
        return this.mIsCompleteColumn;
      }
    }
    private System.Data.DataColumn mEmployeeIdColumn;
    public System.Data.DataColumn EmployeeIdColumn {
      get {
        if ((this.mEmployeeIdColumn != null)) {
          return this.mEmployeeIdColumn;
        }
        this.mEmployeeIdColumn = base.GetColumn("EmployeeId", true);
        return this.mEmployeeIdColumn;
      }
    }
    private System.Data.DataColumn mCommentsColumn;
    public System.Data.DataColumn CommentsColumn {
      get {
        if ((this.mCommentsColumn != null)) {
          return this.mCommentsColumn;
        }
        this.mCommentsColumn = base.GetColumn("Comments", true);
        return this.mCommentsColumn;
      }
    }
    private System.Data.DataColumn mSubTotalEstimateColumn;
    public System.Data.DataColumn SubTotalEstimateColumn {
      get {
        if ((this.mSubTotalEstimateColumn != null)) {
          return this.mSubTotalEstimateColumn;
        }
        this.mSubTotalEstimateColumn = base.GetColumn("SubTotalEstimate", true);
        return this.mSubTotalEstimateColumn;
      }
    }
    private System.Data.DataColumn mSubTotalActualColumn;
    public System.Data.DataColumn SubTotalActualColumn {
      get {
        if ((this.mSubTotalActualColumn != null)) {
          return this.mSubTotalActualColumn;
        }
        this.mSubTotalActualColumn = base.GetColumn("SubTotalActual", true);
        return this.mSubTotalActualColumn;
      }
    }
    private System.Data.DataColumn mTaxEstimateColumn;
    public System.Data.DataColumn TaxEstimateColumn {
      get {
        if ((this.mTaxEstimateColumn != null)) {
          return this.mTaxEstimateColumn;
        }
        this.mTaxEstimateColumn = base.GetColumn("TaxEstimate", true);
        return this.mTaxEstimateColumn;
      }
    }
    private System.Data.DataColumn mTaxActualColumn;
    public System.Data.DataColumn TaxActualColumn {
      get {
        if ((this.mTaxActualColumn != null)) {
          return this.mTaxActualColumn;
        }
        this.mTaxActualColumn = base.GetColumn("TaxActual", true);
        return this.mTaxActualColumn;
      }
    }
    private System.Data.DataColumn mTotalEstimateColumn;
    public System.Data.DataColumn TotalEstimateColumn {
      get {
        if ((this.mTotalEstimateColumn != null)) {
          return this.mTotalEstimateColumn;
        }
        this.mTotalEstimateColumn = base.GetColumn("TotalEstimate", true);
        return this.mTotalEstimateColumn;
      }
    }
    /// <summary>
    /// TotalActual is the base of TotalActualRounded and, through it, of TotalDue, Margin and
    /// MarginPerc.
    /// </summary>
    private System.Data.DataColumn mTotalActualColumn;
    public System.Data.DataColumn TotalActualColumn {
      get {
        if ((this.mTotalActualColumn != null)) {
          return this.mTotalActualColumn;
        }
        this.mTotalActualColumn = base.GetColumn("TotalActual", true);
        return this.mTotalActualColumn;
      }
    }
    private System.Data.DataColumn mServiceObjectIdColumn;
    public System.Data.DataColumn ServiceObjectIdColumn {
      get {
        if ((this.mServiceObjectIdColumn != null)) {
          return this.mServiceObjectIdColumn;
        }
        this.mServiceObjectIdColumn = base.GetColumn("ServiceObjectId", true);
        return this.mServiceObjectIdColumn;
      }
    }
    private System.Data.DataColumn mEstimateHeaderIdColumn;
    public System.Data.DataColumn EstimateHeaderIdColumn {
      get {
        if ((this.mEstimateHeaderIdColumn != null)) {
          return this.mEstimateHeaderIdColumn;
        }
        this.mEstimateHeaderIdColumn = base.GetColumn("EstimateHeaderId", true);
        return this.mEstimateHeaderIdColumn;
      }
    }
    private System.Data.DataColumn mTechnicianCodeColumn;
    public System.Data.DataColumn TechnicianCodeColumn {
      get {
        if ((this.mTechnicianCodeColumn != null)) {
          return this.mTechnicianCodeColumn;
        }
        this.mTechnicianCodeColumn = base.GetColumn("TechnicianCode", true);
        return this.mTechnicianCodeColumn;
      }
    }
    private System.Data.DataColumn mEstCompleteDateColumn;
    public System.Data.DataColumn EstCompleteDateColumn {
      get {
        if ((this.mEstCompleteDateColumn != null)) {
          return this.mEstCompleteDateColumn;
        }
        this.mEstCompleteDateColumn = base.GetColumn("EstCompleteDate", true);
        return this.mEstCompleteDateColumn;
      }
    }
    /// <summary>
    /// Writing Status through ServiceHeader's setter stamps StatusModifyDate when the value
    /// changes.
    /// </summary>
    private System.Data.DataColumn mStatusColumn;
    public System.Data.DataColumn StatusColumn {
      get {
        if ((this.mStatusColumn != null)) {
          return this.mStatusColumn;
        }
        this.mStatusColumn = base.GetColumn("Status", true);
        return this.mStatusColumn;
      }
    }
    private System.Data.DataColumn mPriorityLevelColumn;
    public System.Data.DataColumn PriorityLevelColumn {
      get {
        if ((this.mPriorityLevelColumn != null)) {
          return this.mPriorityLevelColumn;
        }
        this.mPriorityLevelColumn = base.GetColumn("PriorityLevel", true);
        return this.mPriorityLevelColumn;
      }
    }
    /// <summary>
    /// Decides whether SubTotalActualAdj and SubTotalEstAdj take tax out of the subtotals.
    /// </summary>
    private System.Data.DataColumn mIsTaxInclusiveColumn;
    public System.Data.DataColumn IsTaxInclusiveColumn {
      get {
        if ((this.mIsTaxInclusiveColumn != null)) {
          return this.mIsTaxInclusiveColumn;
        }
        this.mIsTaxInclusiveColumn = base.GetColumn("IsTaxInclusive", true);
        return this.mIsTaxInclusiveColumn;
      }
    }
    private System.Data.DataColumn mReceiptDiscAmtColumn;
    public System.Data.DataColumn ReceiptDiscAmtColumn {
      get {
        if ((this.mReceiptDiscAmtColumn != null)) {
          return this.mReceiptDiscAmtColumn;
        }
        this.mReceiptDiscAmtColumn = base.GetColumn("ReceiptDiscAmt", true);
        return this.mReceiptDiscAmtColumn;
      }
    }
    private System.Data.DataColumn mSaleCouponIdColumn;
    public System.Data.DataColumn SaleCouponIdColumn {
      get {
        if ((this.mSaleCouponIdColumn != null)) {
          return this.mSaleCouponIdColumn;
        }
        this.mSaleCouponIdColumn = base.GetColumn("SaleCouponId", true);
        return this.mSaleCouponIdColumn;
      }
    }
    private System.Data.DataColumn mIsVoidedColumn;
    public System.Data.DataColumn IsVoidedColumn {
      get {
        if ((this.mIsVoidedColumn != null)) {
          return this.mIsVoidedColumn;
        }
        this.mIsVoidedColumn = base.GetColumn("IsVoided", true);
        return this.mIsVoidedColumn;
      }
    }
    private System.Data.DataColumn mStatusModifyDateColumn;
    public System.Data.DataColumn StatusModifyDateColumn {
      get {
        if ((this.mStatusModifyDateColumn != null)) {
          return this.mStatusModifyDateColumn;
        }
        this.mStatusModifyDateColumn = base.GetColumn("StatusModifyDate", true);
        return this.mStatusModifyDateColumn;
      }
    }
    private System.Data.DataColumn mIsPoGeneratedColumn;
    public System.Data.DataColumn IsPoGeneratedColumn {
      get {
        if ((this.mIsPoGeneratedColumn != null)) {
          return this.mIsPoGeneratedColumn;
        }
        this.mIsPoGeneratedColumn = base.GetColumn("IsPoGenerated", true);
        return this.mIsPoGeneratedColumn;
      }
    }
    private System.Data.DataColumn mTaxGroupIdColumn;
    public System.Data.DataColumn TaxGroupIdColumn {
      get {
        if ((this.mTaxGroupIdColumn != null)) {
          return this.mTaxGroupIdColumn;
        }
        this.mTaxGroupIdColumn = base.GetColumn("TaxGroupId", true);
        return this.mTaxGroupIdColumn;
      }
    }
    /// <summary>
    /// ModifyDateSvr, TaxRateItems and UseReserved are mapped here, but ServiceHeader.Create does
    /// not set them. Unlike ModifyDate, ModifyDateSvr gets no database expression in
    /// UpdateTableMappingInfo.
    /// </summary>
    private System.Data.DataColumn mModifyDateSvrColumn;
    public System.Data.DataColumn ModifyDateSvrColumn {
      get {
        if ((this.mModifyDateSvrColumn != null)) {
          return this.mModifyDateSvrColumn;
        }
        this.mModifyDateSvrColumn = base.GetColumn("ModifyDateSvr", true);
        return this.mModifyDateSvrColumn;
      }
    }
    private System.Data.DataColumn mTaxRateItemsColumn;
    public System.Data.DataColumn TaxRateItemsColumn {
      get {
        if ((this.mTaxRateItemsColumn != null)) {
          return this.mTaxRateItemsColumn;
        }
        this.mTaxRateItemsColumn = base.GetColumn("TaxRateItems", true);
        return this.mTaxRateItemsColumn;
      }
    }
    private System.Data.DataColumn mUseReservedColumn;
    public System.Data.DataColumn UseReservedColumn {
      get {
        if ((this.mUseReservedColumn != null)) {
          return this.mUseReservedColumn;
        }
        this.mUseReservedColumn = base.GetColumn("UseReserved", true);
        return this.mUseReservedColumn;
      }
    }
    /// <summary>
    /// Builds the mapping for the dbo.ServiceHeader source table; ServiceHeaderDT.GetMapping calls
    /// it on a new ServiceHeaderDT. The source column list, the column map, the column properties
    /// above and the caption list all cover the same 34 names. Adding a column therefore means
    /// touching all four.
    /// </summary>
    protected override TableMappingInfo CreateTableMappingInfo() {
      var mapping = new RdbTableMappingInfo(this);
      mapping.SourceOwnerName = "dbo";
      mapping.SourceTableName = "ServiceHeader";
      mapping.ConcurrencyColumnName = "";
      // The names are double-quoted and comma-separated in one string. Several literals break a
      // name in the middle, such as "SubTotalEsti" and "mate", and concatenation rejoins them, so
      // edits must keep the quotes and commas balanced across the breaks. Source spelling is used
      // here, including the lowercase isComplete, isTaxInclusive, isVoided and isPoGenerated.
      mapping.SourceColumnNames = "\"Id\", \"CompanyCode\", \"LocationId\", \"ServiceNum\", \"InvGroupId\", \"CustomerCode\", " +
         "\"ModifyDate\", \"StartDate\", \"CompleteDate\", \"isComplete\", \"EmployeeId\", \"Comments\", \"SubTotalEsti" +
         "mate\", \"SubTotalActual\", \"TaxEstimate\", \"TaxActual\", \"TotalEstimate\", \"TotalActual\", " +
         "\"ServiceObjectId\", \"EstimateHeaderId\", \"TechnicianCode\", \"EstCompleteDate\", \"Status\", \"PriorityLe" +
         "vel\", \"isTaxInclusive\", \"ReceiptDiscAmt\", \"SaleCouponId\", \"isVoided\", \"StatusModifyDate\", \"isPoGen" +
         "erated\", \"TaxGroupId\", \"ModifyDateSvr\", \"TaxRateItems\", \"UseReserved\" ";
      // The collection is cleared first so that it holds only the pairs added here. Each Add pairs
      // a source column name with an entity column name, in that order.
      var map = mapping.TableMapping.ColumnMappings;
      map.Clear();
      map.Add("Id", "Id");
      map.Add("CompanyCode", "CompanyCode");
      map.Add("LocationId", "LocationId");
      map.Add("ServiceNum", "ServiceNum");
      map.Add("InvGroupId", "InvGroupId");
      map.Add("CustomerCode", "CustomerCode");
      map.Add("ModifyDate", "ModifyDate");
      map.Add("StartDate", "StartDate");
      map.Add("CompleteDate", "CompleteDate");
      // Here the two names differ: the source column isComplete feeds the entity column
      // IsComplete. isTaxInclusive, isVoided and isPoGenerated below follow the same pattern.
      map.Add("isComplete", "IsComplete");
      map.Add("EmployeeId", "EmployeeId");
      map.Add("Comments", "Comments");
      map.Add("SubTotalEstimate", "SubTotalEstimate");
      map.Add("SubTotalActual", "SubTotalActual");
      map.Add("TaxEstimate", "TaxEstimate");
      map.Add("TaxActual", "TaxActual");
      map.Add("TotalEstimate", "TotalEstimate");
      map.Add("TotalActual", "TotalActual");
      map.Add("ServiceObjectId", "ServiceObjectId");
      map.Add("EstimateHeaderId", "EstimateHeaderId");
      map.Add("TechnicianCode", "TechnicianCode");
      map.Add("EstCompleteDate", "EstCompleteDate");
      map.Add("Status", "Status");
      map.Add("PriorityLevel", "PriorityLevel");
      map.Add("isTaxInclusive", "IsTaxInclusive");
      map.Add("ReceiptDiscAmt", "ReceiptDiscAmt");
      map.Add("SaleCouponId", "SaleCouponId");
      map.Add("isVoided", "IsVoided");
      map.Add("StatusModifyDate", "StatusModifyDate");
      map.Add("isPoGenerated", "IsPoGenerated");
      map.Add("TaxGroupId", "TaxGroupId");
      map.Add("ModifyDateSvr", "ModifyDateSvr");
      map.Add("TaxRateItems", "TaxRateItems");
      map.Add("UseReserved", "UseReserved");
      return mapping;
    }
    
    /// <summary>
    /// Runs the base update first and then writes the ModifyDate entries. They are therefore the
    /// last values stored under that key in both the insert map and the update map.
    /// </summary>
    protected override void UpdateTableMappingInfo() {
      base.UpdateTableMappingInfo();
			// Assigns a default-value expression for the specified columns that will be used to reset the column when the Insert or Update statement executes.
			((RdbTableMappingInfo)TableMappingInfo).ColumnUpdateMap["ModifyDate"] = "GetDate()";
			((RdbTableMappingInfo)TableMappingInfo).ColumnInsertMap["ModifyDate"] = "GetDate()";
    }
    
    #endregion      
    #region Column Captions
    /// <summary>
    /// Updates the captions for the DataColumns.
    /// </summary>
    public override void InitColumnProperties() {
      // Base initialisation runs first. Each caption is then set through the column properties,
      // which also fills their cached fields on first touch.
      base.InitColumnProperties();
      // Captions copy the source column names. The four "is" columns therefore get lowercase
      // captions such as "isComplete", while their entity names start with "Is".
      this.IdColumn.Caption = "Id";
      this.CompanyCodeColumn.Caption = "CompanyCode";
      this.LocationIdColumn.Caption = "LocationId";
      this.ServiceNumColumn.Caption = "ServiceNum";
      this.InvGroupIdColumn.Caption = "InvGroupId";
      this.CustomerCodeColumn.Caption = "CustomerCode";
      this.ModifyDateColumn.Caption = "ModifyDate";
      this.StartDateColumn.Caption = "StartDate";
      this.CompleteDateColumn.Caption = "CompleteDate";
      this.IsCompleteColumn.Caption = "isComplete";
      this.EmployeeIdColumn.Caption = "EmployeeId";
      this.CommentsColumn.Caption = "Comments";
      this.SubTotalEstimateColumn.Caption = "SubTotalEstimate";
      this.SubTotalActualColumn.Caption = "SubTotalActual";
      this.TaxEstimateColumn.Caption = "TaxEstimate";
      this.TaxActualColumn.Caption = "TaxActual";
      this.TotalEstimateColumn.Caption = "TotalEstimate";
      this.TotalActualColumn.Caption = "TotalActual";
      this.ServiceObjectIdColumn.Caption = "ServiceObjectId";
      this.EstimateHeaderIdColumn.Caption = "EstimateHeaderId";
      this.TechnicianCodeColumn.Caption = "TechnicianCode";
      this.EstCompleteDateColumn.Caption = "EstCompleteDate";
      this.StatusColumn.Caption = "Status";
      this.PriorityLevelColumn.Caption = "PriorityLevel";
      this.IsTaxInclusiveColumn.Caption = "isTaxInclusive";
      this.ReceiptDiscAmtColumn.Caption = "ReceiptDiscAmt";
      this.SaleCouponIdColumn.Caption = "SaleCouponId";
      this.IsVoidedColumn.Caption = "isVoided";
      this.StatusModifyDateColumn.Caption = "StatusModifyDate";
      this.IsPoGeneratedColumn.Caption = "isPoGenerated";
      this.TaxGroupIdColumn.Caption = "TaxGroupId";
      this.ModifyDateSvrColumn.Caption = "ModifyDateSvr";
      this.TaxRateItemsColumn.Caption = "TaxRateItems";
      this.UseReservedColumn.Caption = "UseReserved";
    }
    #endregion
  }
}
