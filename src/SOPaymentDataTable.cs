/*
 * Typed EntityTable for SOPayment rows. It creates SOPayment objects from row builders, exposes
 * cached handles to its fourteen columns, and describes how those columns map onto the
 * dbo.SOPayment source table. CreateTableMappingInfo builds the name-to-name mapping,
 * UpdateTableMappingInfo then adds server-side GetDate() expressions for the create and modify
 * stamps, and InitColumnProperties sets column captions through the same cached accessors. The
 * table reports "default" as its data source key.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;


namespace Model {
  /// <summary>
  /// Represents a strongly typed in-memory cache of SOPayment data.
  /// </summary>
  [Serializable()]
  [BindingBrowsableAttribute(false)]
  public class SOPaymentDataTable : EntityTable, IRdbTable {

    public SOPaymentDataTable() : base() { }

    protected SOPaymentDataTable(SerializationInfo pInfo, StreamingContext pContext)
      : base(pInfo, pContext) { }

    /// <summary>
    /// Every row this table materializes is a SOPayment, so callers can cast rows to the entity
    /// type; GetRowType below names the same type and the two must agree.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) {
      return new SOPayment(pRowBuilder);
    }

    protected override System.Type GetRowType() {
      return typeof(SOPayment);
    }

    public override string DataSourceKeyName {
      get {
        return "default";
      }
    }

    #region Column accessors
    /// <summary>
    /// Each column accessor looks its column up by name only on first use and stores it in its
    /// private field, so later calls return the cached DataColumn without another lookup.
    /// </summary>
    private DataColumn mIdColumn;
    public DataColumn IdColumn {
      get {
        if(mIdColumn != null) return mIdColumn;
        mIdColumn = GetColumn("Id", true);
        return mIdColumn;
      }
    }
    private DataColumn mSOIdColumn;
    public DataColumn SOIdColumn {
      get {
        if(mSOIdColumn != null) return mSOIdColumn;
        mSOIdColumn = GetColumn("SOId", true);
        return mSOIdColumn;
      }
    }
    private DataColumn mAmountColumn;
    public DataColumn AmountColumn {
      get {
        if(mAmountColumn != null) return mAmountColumn;
        mAmountColumn = GetColumn("Amount", true);
        return mAmountColumn;
      }
    }
    private DataColumn mPaymentDateColumn;
    public DataColumn PaymentDateColumn {
      get {
        if(mPaymentDateColumn != null) return mPaymentDateColumn;
        mPaymentDateColumn = GetColumn("PaymentDate", true);
        return mPaymentDateColumn;
      }
    }
    private DataColumn mTenderIdColumn;
    public DataColumn TenderIdColumn {
      get {
        if(mTenderIdColumn != null) return mTenderIdColumn;
        mTenderIdColumn = GetColumn("TenderId", true);
        return mTenderIdColumn;
      }
    }
    private DataColumn mTenderTypeColumn;
    public DataColumn TenderTypeColumn {
      get {
        if(mTenderTypeColumn != null) return mTenderTypeColumn;
        mTenderTypeColumn = GetColumn("TenderType", true);
        return mTenderTypeColumn;
      }
    }
    private DataColumn mCreateDateColumn;
    public DataColumn CreateDateColumn {
      get {
        if(mCreateDateColumn != null) return mCreateDateColumn;
        mCreateDateColumn = GetColumn("CreateDate", true);
        return mCreateDateColumn;
      }
    }
    private DataColumn mModifyDateColumn;
    public DataColumn ModifyDateColumn {
      get {
        if(mModifyDateColumn != null) return mModifyDateColumn;
        mModifyDateColumn = GetColumn("ModifyDate", true);
        return mModifyDateColumn;
      }
    }
    private DataColumn mTaxColumn;
    public DataColumn TaxColumn {
      get {
        if(mTaxColumn != null) return mTaxColumn;
        mTaxColumn = GetColumn("Tax", true);
        return mTaxColumn;
      }
    }
    private DataColumn mCompanyCodeColumn;
    public DataColumn CompanyCodeColumn {
      get {
        if(mCompanyCodeColumn != null) return mCompanyCodeColumn;
        mCompanyCodeColumn = GetColumn("CompanyCode", true);
        return mCompanyCodeColumn;
      }
    }
    private DataColumn mLocationIdColumn;
    public DataColumn LocationIdColumn {
      get {
        if(mLocationIdColumn != null) return mLocationIdColumn;
        mLocationIdColumn = GetColumn("LocationId", true);
        return mLocationIdColumn;
      }
    }
    private DataColumn mIsVoidedColumn;
    public DataColumn IsVoidedColumn {
      get {
        if(mIsVoidedColumn != null) return mIsVoidedColumn;
        mIsVoidedColumn = GetColumn("IsVoided", true);
        return mIsVoidedColumn;
      }
    }
    private DataColumn mOfflineCardTypeColumn;
    public DataColumn OfflineCardTypeColumn {
      get {
        if(mOfflineCardTypeColumn != null) return mOfflineCardTypeColumn;
        mOfflineCardTypeColumn = GetColumn("OfflineCardType", true);
        return mOfflineCardTypeColumn;
      }
    }
    private DataColumn mModifyDateSvrColumn;
    public DataColumn ModifyDateSvrColumn {
      get {
        if(mModifyDateSvrColumn != null) return mModifyDateSvrColumn;
        mModifyDateSvrColumn = GetColumn("ModifyDateSvr", true);
        return mModifyDateSvrColumn;
      }
    }
    #endregion

    #region Table Mapping and Publishing methods
    protected override TableMappingInfo CreateTableMappingInfo() {
      // The mapping ties this table to the dbo-owned SOPayment table; the quoted SourceColumnNames
      // string lists the same fourteen columns that are mapped below.
      RdbTableMappingInfo info = new RdbTableMappingInfo(this);
      info.SourceOwnerName = "dbo";
      info.SourceTableName = "SOPayment";
      info.ConcurrencyColumnName = "";
      // The source list spells the void flag as isVoided in lower case, while the data column is
      // IsVoided; the mapping below bridges the two names.
      info.SourceColumnNames = "\"Id\", \"SOId\", \"Amount\", \"PaymentDate\", \"TenderId\", \"TenderType\", \"CreateDate\", \"ModifyDate\", \"Tax\", \"CompanyCode\", \"LocationId\", \"isVoided\", \"OfflineCardType\", \"ModifyDateSvr\" ";
      System.Data.Common.DataColumnMappingCollection dcMap = info.TableMapping.ColumnMappings;
      // Clearing first leaves the collection holding only the fourteen pairs added next, whatever
      // the new RdbTableMappingInfo started with.
      dcMap.Clear();
      dcMap.Add("Id", "Id");
      dcMap.Add("SOId", "SOId");
      dcMap.Add("Amount", "Amount");
      dcMap.Add("PaymentDate", "PaymentDate");
      dcMap.Add("TenderId", "TenderId");
      dcMap.Add("TenderType", "TenderType");
      dcMap.Add("CreateDate", "CreateDate");
      dcMap.Add("ModifyDate", "ModifyDate");
      dcMap.Add("Tax", "Tax");
      dcMap.Add("CompanyCode", "CompanyCode");
      dcMap.Add("LocationId", "LocationId");
      // This is the only pair whose names differ, by case alone: source column isVoided feeds the
      // IsVoided data column used by the accessors.
      dcMap.Add("isVoided", "IsVoided");
      dcMap.Add("OfflineCardType", "OfflineCardType");
      dcMap.Add("ModifyDateSvr", "ModifyDateSvr");
      return info;
    }

    /// <summary>
    /// The base update runs first so the base setup is in place before the insert and update
    /// expressions below are added to TableMappingInfo.
    /// </summary>
    protected override void UpdateTableMappingInfo() {
      base.UpdateTableMappingInfo();
      // On insert both CreateDate and ModifyDate get GetDate(), so a new row's two stamps come
      // from the database clock; on update only ModifyDate is reset, leaving CreateDate as first
      // written. PaymentDate and ModifyDateSvr get no server expression here.
      TableMappingInfo.ColumnInsertMap["CreateDate"] = "GetDate()";
      TableMappingInfo.ColumnUpdateMap["ModifyDate"] = "GetDate()";
      TableMappingInfo.ColumnInsertMap["ModifyDate"] = "GetDate()";
    }

    #endregion

    /// <summary>
    /// Captions repeat the column names, except that IsVoided is captioned isVoided to match the
    /// source column; reading each accessor here also fills its cached field.
    /// </summary>
    public override void InitColumnProperties() {
      base.InitColumnProperties();
      IdColumn.Caption = "Id";
      SOIdColumn.Caption = "SOId";
      AmountColumn.Caption = "Amount";
      PaymentDateColumn.Caption = "PaymentDate";
      TenderIdColumn.Caption = "TenderId";
      TenderTypeColumn.Caption = "TenderType";
      CreateDateColumn.Caption = "CreateDate";
      ModifyDateColumn.Caption = "ModifyDate";
      TaxColumn.Caption = "Tax";
      CompanyCodeColumn.Caption = "CompanyCode";
      LocationIdColumn.Caption = "LocationId";
      IsVoidedColumn.Caption = "isVoided";
      OfflineCardTypeColumn.Caption = "OfflineCardType";
      ModifyDateSvrColumn.Caption = "ModifyDateSvr";
    }
  }
}
