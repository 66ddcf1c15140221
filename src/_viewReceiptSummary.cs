/*
 * Gives the persistence layer a typed table and row for the dbo.ReceiptSummaryView source,
 * exposing eleven receipt summary columns as strongly typed properties. The table class maps each
 * column to the same-named source column, caches its DataColumn objects on first use, and creates
 * rows through NewRowFromBuilder as the sealed _viewReceiptSummary type. The abstract row class
 * sends every property read and write to the framework's interceptor hooks first, and only then to
 * GetColumnValue or SetColumnValue on the table's cached column. Static EntityColumn descriptors
 * repeat each column's name, CLR type and flags, so a column change must be made in the mapping,
 * accessors and descriptors together.
 */
namespace Model {
  using System;
  using System.ComponentModel;
  using System.Data;
  using System.Data.SqlTypes;
  using System.Runtime.Serialization;

  using IdeaBlade.Persistence;
  using IdeaBlade.Persistence.Rdb;
  using IdeaBlade.Util;

  using Model;

  #region Base Class _viewReceiptSummaryDataTable

  /// <summary>
  /// Represents the strongly named DataTable class.
  /// </summary>
  [Serializable]
  [BindingBrowsable(false)]
  public class _viewReceiptSummaryDataTable : EntityTable, IRdbTable {
    /// <summary>
    /// Cached column handles, each null until its accessor below first looks the column up by name;
    /// after that the same DataColumn is returned without another lookup.
    /// </summary>
    private DataColumn mCompanyCodeColumn;
    private DataColumn mRecNumFullColumn;
    private DataColumn mStoreNumColumn;
    private DataColumn mReceiptNumColumn;
    private DataColumn mReceiptDateTimeColumn;
    private DataColumn mSubTotalColumn;
    private DataColumn mTaxColumn;
    private DataColumn mTotalColumn;
    private DataColumn mReturnQtyColumn;
    private DataColumn mInvGroupIdColumn;
    private DataColumn mLocationIdColumn;

    #region Public Interface

    /// <summary>
    /// Parameterless constructor for ordinary creation; the protected one passes SerializationInfo
    /// to the base so a serialized table can be restored.
    /// </summary>
    public _viewReceiptSummaryDataTable() {}
    protected _viewReceiptSummaryDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) {}

    /// <summary>
    /// Every row this table creates is a _viewReceiptSummary, so code reading rows can cast to that
    /// type; GetRowType must report the same type.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) {
      return new _viewReceiptSummary(pRowBuilder);
    }

    protected override Type GetRowType() {
      return typeof(_viewReceiptSummary);
    }
    #endregion

    #region TypedTableBase Members
    /// <summary>
    /// Always returns "default", so every instance of this table reports the same data source key.
    /// </summary>
    public override string DataSourceKeyName {
      get {
        return "default";
      }
    }
     #endregion
    #region Column Accessors

    /// <summary>
    /// Lazy lookup: the first call fetches the column named "CompanyCode" from the base table and
    /// stores it, and later calls reuse the field. The name must match the mapping added in
    /// CreateTableMappingInfo.
    /// </summary>
    public DataColumn CompanyCodeColumn {
      get {
        if (this.mCompanyCodeColumn != null) return this.mCompanyCodeColumn;
        this.mCompanyCodeColumn = base.GetColumn("CompanyCode", true);
        return this.mCompanyCodeColumn;      
      }
    }

    public DataColumn RecNumFullColumn {
      get {
        if (this.mRecNumFullColumn != null) return this.mRecNumFullColumn;
        this.mRecNumFullColumn = base.GetColumn("RecNumFull", true);
        return this.mRecNumFullColumn;      
      }
    }

    /// <summary>
    /// Same lazy pattern; the string passed to GetColumn is the only link between this accessor and
    /// the "StoreNum" mapping, so renaming one means renaming the other.
    /// </summary>
    public DataColumn StoreNumColumn {
      get {
        if (this.mStoreNumColumn != null) return this.mStoreNumColumn;
        this.mStoreNumColumn = base.GetColumn("StoreNum", true);
        return this.mStoreNumColumn;      
      }
    }

    public DataColumn ReceiptNumColumn {
      get {
        if (this.mReceiptNumColumn != null) return this.mReceiptNumColumn;
        this.mReceiptNumColumn = base.GetColumn("ReceiptNum", true);
        return this.mReceiptNumColumn;      
      }
    }

    public DataColumn ReceiptDateTimeColumn {
      get {
        if (this.mReceiptDateTimeColumn != null) return this.mReceiptDateTimeColumn;
        this.mReceiptDateTimeColumn = base.GetColumn("ReceiptDateTime", true);
        return this.mReceiptDateTimeColumn;      
      }
    }

    public DataColumn SubTotalColumn {
      get {
        if (this.mSubTotalColumn != null) return this.mSubTotalColumn;
        this.mSubTotalColumn = base.GetColumn("SubTotal", true);
        return this.mSubTotalColumn;      
      }
    }

    public DataColumn TaxColumn {
      get {
        if (this.mTaxColumn != null) return this.mTaxColumn;
        this.mTaxColumn = base.GetColumn("Tax", true);
        return this.mTaxColumn;      
      }
    }

    public DataColumn TotalColumn {
      get {
        if (this.mTotalColumn != null) return this.mTotalColumn;
        this.mTotalColumn = base.GetColumn("Total", true);
        return this.mTotalColumn;      
      }
    }

    public DataColumn ReturnQtyColumn {
      get {
        if (this.mReturnQtyColumn != null) return this.mReturnQtyColumn;
        this.mReturnQtyColumn = base.GetColumn("ReturnQty", true);
        return this.mReturnQtyColumn;      
      }
    }

    public DataColumn InvGroupIdColumn {
      get {
        if (this.mInvGroupIdColumn != null) return this.mInvGroupIdColumn;
        this.mInvGroupIdColumn = base.GetColumn("InvGroupId", true);
        return this.mInvGroupIdColumn;      
      }
    }

    /// <summary>
    /// Last of the eleven cached lookups; InitColumnProperties touches every accessor, so once it
    /// finishes all eleven fields are filled.
    /// </summary>
    public DataColumn LocationIdColumn {
      get {
        if (this.mLocationIdColumn != null) return this.mLocationIdColumn;
        this.mLocationIdColumn = base.GetColumn("LocationId", true);
        return this.mLocationIdColumn;      
      }
    }
    #endregion   // Column Accessors

    /// <summary>
    /// Builds the mapping to the source: owner dbo, object ReceiptSummaryView, all source columns
    /// selected with "*", and an empty concurrency column name, so no column is designated for
    /// concurrency.
    /// </summary>
    protected override TableMappingInfo CreateTableMappingInfo() {
        // _viewReceiptSummaryDataTable table configuration.  
        var tmi = new RdbTableMappingInfo(this);
        tmi.SourceOwnerName = "dbo";
        tmi.SourceTableName = "ReceiptSummaryView";
        tmi.ConcurrencyColumnName = "";
        
        tmi.SourceColumnNames = "*";

        // Setup default ColumnMappings for the update view.
        var colCollection = tmi.TableMapping.ColumnMappings;
        // Clearing first leaves exactly the eleven name pairs added below, even if the collection
        // already held entries, so no mapping is duplicated or left stale.
        colCollection.Clear();
            // Each pair maps a table column to the source column of the same name; if the view
            // renamed a column, the second argument here would have to change with it.
            colCollection.Add("CompanyCode", "CompanyCode");
            colCollection.Add("RecNumFull", "RecNumFull");
            colCollection.Add("StoreNum", "StoreNum");
            colCollection.Add("ReceiptNum", "ReceiptNum");
            colCollection.Add("ReceiptDateTime", "ReceiptDateTime");
            colCollection.Add("SubTotal", "SubTotal");
            colCollection.Add("Tax", "Tax");
            colCollection.Add("Total", "Total");
            colCollection.Add("ReturnQty", "ReturnQty");
            colCollection.Add("InvGroupId", "InvGroupId");
            colCollection.Add("LocationId", "LocationId");
        return tmi;
    }

     /// <summary>
     /// Defers entirely to the base implementation; no table-specific adjustment is made after the
     /// mapping is built.
     /// </summary>
     protected override void UpdateTableMappingInfo() {
      base.UpdateTableMappingInfo();
     }

    #region EntityTable Overrides

    /// <summary>
    /// Runs the base setup first, then gives each column a caption equal to its name; reading each
    /// column property here also fills its cached field.
    /// </summary>
    public override void InitColumnProperties() {
      base.InitColumnProperties();

      CompanyCodeColumn.Caption = "CompanyCode";

      RecNumFullColumn.Caption = "RecNumFull";

      StoreNumColumn.Caption = "StoreNum";

      ReceiptNumColumn.Caption = "ReceiptNum";

      ReceiptDateTimeColumn.Caption = "ReceiptDateTime";

      SubTotalColumn.Caption = "SubTotal";

      TaxColumn.Caption = "Tax";

      TotalColumn.Caption = "Total";

      ReturnQtyColumn.Caption = "ReturnQty";

      InvGroupIdColumn.Caption = "InvGroupId";

      LocationIdColumn.Caption = "LocationId";
    }

    #endregion    
  }
  #endregion      

  #region Base Class _viewReceiptSummaryDataRow

  /// <summary>
  /// Represents strongly named DataRow class.
  /// </summary>
  [Serializable]
  public abstract class _viewReceiptSummaryDataRow : Entity, IRdbEntity {
    #region Constructors

    /// <summary>
    /// Rows get their DataRowBuilder from the table's NewRowFromBuilder; this constructor only
    /// hands it to the Entity base.
    /// </summary>
    protected _viewReceiptSummaryDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder){}
    #endregion

    #region Visible Strongly-Typed Members

    /// <summary>
    /// Casts the owning table to the typed table; the row must belong to a
    /// _viewReceiptSummaryDataTable or the cast throws, and every column accessor below depends on
    /// it.
    /// </summary>
    [BindingBrowsable(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public _viewReceiptSummaryDataTable TypedTable {
      get {
        return (_viewReceiptSummaryDataTable) this.Table;
      }
    }

    /// <summary>
    /// Static counterpart of the table's GetRowType, linking the row type back to its table type
    /// without needing an instance.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public static Type GetTableType() {
      return typeof(_viewReceiptSummaryDataTable);
    }

    #endregion    

    #region Table Level Properties

    /// <summary>
    /// Empty text, so this row type adds no filter of its own; because it is virtual, a derived
    /// class can return one.
    /// </summary>
    [BindingBrowsable(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual string SqlWhereClause {
      get {
        return "";
      }
    }
    /// <summary>
    /// Returns false; it is virtual like SqlWhereClause, so a derived class can change it.
    /// </summary>
    [BindingBrowsable(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual bool ForceSqlDistinct {
      get {
        return false;
      }
    }
    #endregion

    #region Column Level Accessors

    #region CompanyCode

    /// <summary>
    /// Row-side shortcut to the table's cached column, so the property code never repeats the name
    /// lookup.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual DataColumn CompanyCodeColumn {
      get {
         return this.TypedTable.CompanyCodeColumn;
      }
    }

    /// <summary>
    /// On a read, GetInterceptor goes first; when it returns true its out value is returned, and
    /// otherwise GetCompanyCodeImpl reads the column. The setter mirrors this: SetCompanyCodeImpl
    /// runs only when SetInterceptor returns false.
    /// </summary>
    [DBDataType(typeof(Int64))]
    public virtual Int64? CompanyCode {
      get {
        Int64? interceptValue = null; 
        if (GetInterceptor<Int64?>("CompanyCode", GetCompanyCodeImpl, out interceptValue)) return interceptValue;
        return GetCompanyCodeImpl();
      } 
      set {
        if (!SetInterceptor<Int64?>("CompanyCode", value, SetCompanyCodeImpl)) {
          SetCompanyCodeImpl(value);
        }
      }
    }

    /// <summary>
    /// Reads the column as Int64 and returns it as Int64?; the true third argument appears on
    /// exactly the accessors whose EntityColumn has its first flag set.
    /// </summary>
    private Int64? GetCompanyCodeImpl() {
      return (Int64?) GetColumnValue(CompanyCodeColumn, typeof(Int64), true);
    }

    private void SetCompanyCodeImpl(Int64? value) {
      SetColumnValue(CompanyCodeColumn, value);
    }
    #endregion

    #region RecNumFull

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual DataColumn RecNumFullColumn {
      get {
         return this.TypedTable.RecNumFullColumn;
      }
    }

    /// <summary>
    /// Attribute metadata limits this text to 30 characters; StoreNum gets 20 and LocationId 10.
    /// </summary>
    [MaxTextLength(30)]
    [DBDataType(typeof(String))]
    public virtual String RecNumFull {
      get {
        // The null here is overwritten through the out parameter; that value is returned only when
        // GetInterceptor returns true.
        String interceptValue = null; 
        if (GetInterceptor<String>("RecNumFull", GetRecNumFullImpl, out interceptValue)) return interceptValue;
        return GetRecNumFullImpl();
      } 
      set {
        if (!SetInterceptor<String>("RecNumFull", value, SetRecNumFullImpl)) {
          SetRecNumFullImpl(value);
        }
      }
    }

    private String GetRecNumFullImpl() {
      return (String) GetColumnValue(RecNumFullColumn, typeof(String), true);
    }

    private void SetRecNumFullImpl(String value) {
      SetColumnValue(RecNumFullColumn, value);
    }
    #endregion

    #region StoreNum

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual DataColumn StoreNumColumn {
      get {
         return this.TypedTable.StoreNumColumn;
      }
    }

    [MaxTextLength(20)]
    [DBDataType(typeof(String))]
    public virtual String StoreNum {
      get {
        String interceptValue = null; 
        if (GetInterceptor<String>("StoreNum", GetStoreNumImpl, out interceptValue)) return interceptValue;
        return GetStoreNumImpl();
      } 
      set {
        if (!SetInterceptor<String>("StoreNum", value, SetStoreNumImpl)) {
          SetStoreNumImpl(value);
        }
      }
    }

    private String GetStoreNumImpl() {
      return (String) GetColumnValue(StoreNumColumn, typeof(String), true);
    }

    private void SetStoreNumImpl(String value) {
      SetColumnValue(StoreNumColumn, value);
    }
    #endregion

    #region ReceiptNum

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual DataColumn ReceiptNumColumn {
      get {
         return this.TypedTable.ReceiptNumColumn;
      }
    }

    /// <summary>
    /// ReceiptNum is a non-nullable Int64: the interceptor placeholder starts at 0, and the impl
    /// unboxes straight to Int64, which succeeds only when GetColumnValue returns a boxed Int64.
    /// </summary>
    [DBDataType(typeof(Int64))]
    public virtual Int64 ReceiptNum {
      get {
        Int64 interceptValue = 0; 
        if (GetInterceptor<Int64>("ReceiptNum", GetReceiptNumImpl, out interceptValue)) return interceptValue;
        return GetReceiptNumImpl();
      } 
      set {
        if (!SetInterceptor<Int64>("ReceiptNum", value, SetReceiptNumImpl)) {
          SetReceiptNumImpl(value);
        }
      }
    }

    private Int64 GetReceiptNumImpl() {
      // The false flag matches this column's EntityColumn, which is also the only descriptor with
      // its second flag set.
      return (Int64) GetColumnValue(ReceiptNumColumn, typeof(Int64), false);
    }

    private void SetReceiptNumImpl(Int64 value) {
      SetColumnValue(ReceiptNumColumn, value);
    }
    #endregion

    #region ReceiptDateTime

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual DataColumn ReceiptDateTimeColumn {
      get {
         return this.TypedTable.ReceiptDateTimeColumn;
      }
    }

    /// <summary>
    /// Typed DateTime?, so the impl's cast also accepts a null returned by GetColumnValue.
    /// </summary>
    [DBDataType(typeof(DateTime))]
    public virtual DateTime? ReceiptDateTime {
      get {
        DateTime? interceptValue = null; 
        if (GetInterceptor<DateTime?>("ReceiptDateTime", GetReceiptDateTimeImpl, out interceptValue)) return interceptValue;
        return GetReceiptDateTimeImpl();
      } 
      set {
        if (!SetInterceptor<DateTime?>("ReceiptDateTime", value, SetReceiptDateTimeImpl)) {
          SetReceiptDateTimeImpl(value);
        }
      }
    }

    private DateTime? GetReceiptDateTimeImpl() {
      return (DateTime?) GetColumnValue(ReceiptDateTimeColumn, typeof(DateTime), true);
    }

    private void SetReceiptDateTimeImpl(DateTime? value) {
      SetColumnValue(ReceiptDateTimeColumn, value);
    }
    #endregion

    #region SubTotal

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual DataColumn SubTotalColumn {
      get {
         return this.TypedTable.SubTotalColumn;
      }
    }

    /// <summary>
    /// SubTotal, Tax and Total share the Decimal column type, but only Total is declared
    /// non-nullable, both in its property and in its EntityColumn.
    /// </summary>
    [DBDataType(typeof(Decimal))]
    public virtual Decimal? SubTotal {
      get {
        Decimal? interceptValue = null; 
        if (GetInterceptor<Decimal?>("SubTotal", GetSubTotalImpl, out interceptValue)) return interceptValue;
        return GetSubTotalImpl();
      } 
      set {
        if (!SetInterceptor<Decimal?>("SubTotal", value, SetSubTotalImpl)) {
          SetSubTotalImpl(value);
        }
      }
    }

    private Decimal? GetSubTotalImpl() {
      return (Decimal?) GetColumnValue(SubTotalColumn, typeof(Decimal), true);
    }

    private void SetSubTotalImpl(Decimal? value) {
      SetColumnValue(SubTotalColumn, value);
    }
    #endregion

    #region Tax

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual DataColumn TaxColumn {
      get {
         return this.TypedTable.TaxColumn;
      }
    }

    [DBDataType(typeof(Decimal))]
    public virtual Decimal? Tax {
      get {
        Decimal? interceptValue = null; 
        if (GetInterceptor<Decimal?>("Tax", GetTaxImpl, out interceptValue)) return interceptValue;
        return GetTaxImpl();
      } 
      set {
        if (!SetInterceptor<Decimal?>("Tax", value, SetTaxImpl)) {
          SetTaxImpl(value);
        }
      }
    }

    private Decimal? GetTaxImpl() {
      return (Decimal?) GetColumnValue(TaxColumn, typeof(Decimal), true);
    }

    private void SetTaxImpl(Decimal? value) {
      SetColumnValue(TaxColumn, value);
    }
    #endregion

    #region Total

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual DataColumn TotalColumn {
      get {
         return this.TypedTable.TotalColumn;
      }
    }

    /// <summary>
    /// Non-nullable Decimal: the placeholder starts at 0 and GetTotalImpl unboxes directly to
    /// Decimal with the false flag, the same pattern as ReceiptNum.
    /// </summary>
    [DBDataType(typeof(Decimal))]
    public virtual Decimal Total {
      get {
        Decimal interceptValue = 0; 
        if (GetInterceptor<Decimal>("Total", GetTotalImpl, out interceptValue)) return interceptValue;
        return GetTotalImpl();
      } 
      set {
        if (!SetInterceptor<Decimal>("Total", value, SetTotalImpl)) {
          SetTotalImpl(value);
        }
      }
    }

    private Decimal GetTotalImpl() {
      return (Decimal) GetColumnValue(TotalColumn, typeof(Decimal), false);
    }

    private void SetTotalImpl(Decimal value) {
      SetColumnValue(TotalColumn, value);
    }
    #endregion

    #region ReturnQty

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual DataColumn ReturnQtyColumn {
      get {
         return this.TypedTable.ReturnQtyColumn;
      }
    }

    /// <summary>
    /// ReturnQty is a Decimal? quantity, so fractional amounts such as 0.5 can be held as well as
    /// whole counts.
    /// </summary>
    [DBDataType(typeof(Decimal))]
    public virtual Decimal? ReturnQty {
      get {
        Decimal? interceptValue = null; 
        if (GetInterceptor<Decimal?>("ReturnQty", GetReturnQtyImpl, out interceptValue)) return interceptValue;
        return GetReturnQtyImpl();
      } 
      set {
        if (!SetInterceptor<Decimal?>("ReturnQty", value, SetReturnQtyImpl)) {
          SetReturnQtyImpl(value);
        }
      }
    }

    private Decimal? GetReturnQtyImpl() {
      return (Decimal?) GetColumnValue(ReturnQtyColumn, typeof(Decimal), true);
    }

    private void SetReturnQtyImpl(Decimal? value) {
      SetColumnValue(ReturnQtyColumn, value);
    }
    #endregion

    #region InvGroupId

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual DataColumn InvGroupIdColumn {
      get {
         return this.TypedTable.InvGroupIdColumn;
      }
    }

    /// <summary>
    /// Int64? like CompanyCode; SetInvGroupIdImpl passes a null straight to SetColumnValue, which
    /// decides how it is stored.
    /// </summary>
    [DBDataType(typeof(Int64))]
    public virtual Int64? InvGroupId {
      get {
        Int64? interceptValue = null; 
        if (GetInterceptor<Int64?>("InvGroupId", GetInvGroupIdImpl, out interceptValue)) return interceptValue;
        return GetInvGroupIdImpl();
      } 
      set {
        if (!SetInterceptor<Int64?>("InvGroupId", value, SetInvGroupIdImpl)) {
          SetInvGroupIdImpl(value);
        }
      }
    }

    private Int64? GetInvGroupIdImpl() {
      return (Int64?) GetColumnValue(InvGroupIdColumn, typeof(Int64), true);
    }

    private void SetInvGroupIdImpl(Int64? value) {
      SetColumnValue(InvGroupIdColumn, value);
    }
    #endregion

    #region LocationId

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual DataColumn LocationIdColumn {
      get {
         return this.TypedTable.LocationIdColumn;
      }
    }

    /// <summary>
    /// LocationId is the one text column read with the false flag, and its EntityColumn's first
    /// flag is false too, unlike RecNumFull and StoreNum.
    /// </summary>
    [MaxTextLength(10)]
    [DBDataType(typeof(String))]
    public virtual String LocationId {
      get {
        String interceptValue = null; 
        if (GetInterceptor<String>("LocationId", GetLocationIdImpl, out interceptValue)) return interceptValue;
        return GetLocationIdImpl();
      } 
      set {
        if (!SetInterceptor<String>("LocationId", value, SetLocationIdImpl)) {
          SetLocationIdImpl(value);
        }
      }
    }

    private String GetLocationIdImpl() {
      return (String) GetColumnValue(LocationIdColumn, typeof(String), false);
    }

    private void SetLocationIdImpl(String value) {
      SetColumnValue(LocationIdColumn, value);
    }
    #endregion
    #endregion
    #region Column EntityColumns

    /// <summary>
    /// Static descriptors, one per column, naming the concrete row type, the column name and its
    /// CLR type; each name and type must agree with the mapping and the accessor above, or the two
    /// descriptions of the column diverge.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(_viewReceiptSummary), "CompanyCode", typeof(Int64), true, false, false, DataSourceAccessType.ReadWrite);
    public static readonly EntityColumn RecNumFullEntityColumn = new EntityColumn(typeof(_viewReceiptSummary), "RecNumFull", typeof(String), true, false, false, DataSourceAccessType.ReadWrite);
    public static readonly EntityColumn StoreNumEntityColumn = new EntityColumn(typeof(_viewReceiptSummary), "StoreNum", typeof(String), true, false, false, DataSourceAccessType.ReadWrite);
    /// <summary>
    /// ReceiptNum is the only descriptor whose second flag is true and, with Total and LocationId,
    /// one of three whose first flag is false.
    /// </summary>
    public static readonly EntityColumn ReceiptNumEntityColumn = new EntityColumn(typeof(_viewReceiptSummary), "ReceiptNum", typeof(Int64), false, true, false, DataSourceAccessType.ReadWrite);
    public static readonly EntityColumn ReceiptDateTimeEntityColumn = new EntityColumn(typeof(_viewReceiptSummary), "ReceiptDateTime", typeof(DateTime), true, false, false, DataSourceAccessType.ReadWrite);
    public static readonly EntityColumn SubTotalEntityColumn = new EntityColumn(typeof(_viewReceiptSummary), "SubTotal", typeof(Decimal), true, false, false, DataSourceAccessType.ReadWrite);
    public static readonly EntityColumn TaxEntityColumn = new EntityColumn(typeof(_viewReceiptSummary), "Tax", typeof(Decimal), true, false, false, DataSourceAccessType.ReadWrite);
    public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(_viewReceiptSummary), "Total", typeof(Decimal), false, false, false, DataSourceAccessType.ReadWrite);
    public static readonly EntityColumn ReturnQtyEntityColumn = new EntityColumn(typeof(_viewReceiptSummary), "ReturnQty", typeof(Decimal), true, false, false, DataSourceAccessType.ReadWrite);
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(_viewReceiptSummary), "InvGroupId", typeof(Int64), true, false, false, DataSourceAccessType.ReadWrite);
    /// <summary>
    /// All eleven descriptors share false as their third flag and DataSourceAccessType.ReadWrite.
    /// </summary>
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(_viewReceiptSummary), "LocationId", typeof(String), false, false, false, DataSourceAccessType.ReadWrite);
    #endregion
  }
  #endregion      

  #region View Class _viewReceiptSummary

  /// <summary>
  /// Represents strongly named DataRow containing a "_viewReceiptSummary" Entity.
  /// </summary>
  [Serializable]
  public sealed class _viewReceiptSummary : _viewReceiptSummaryDataRow {

    #region Constructors
    /// <summary>
    /// Private constructor that chains a null builder into the public one; outside code must use
    /// the public constructor, as NewRowFromBuilder does.
    /// </summary>
    private _viewReceiptSummary() : this(null){}
    public _viewReceiptSummary(DataRowBuilder pRowBuilder) : base(pRowBuilder) {}  
    #endregion    
  }
  #endregion      
}
