using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Runtime.Serialization;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

namespace Model {
  /// <summary>
  /// Represents the details of an collection of <see cref="Addresses"/> rowss and 
  /// serves as a container for an in-memory representation of that data.
  /// </summary>
  /// <remarks>
  /// When possible, queries should typically refer to an instance of this class.
  /// Rows should generally be instances of <see cref="Addresses"/>.
  /// You may use the indexer to obtain a specific <see cref="Addresses"/> from this collection by address id.
  /// </remarks>
  [Serializable, BindingBrowsable(false)] 
  public class AddressesDataTable : EntityTable, IRdbTable {

    private System.Data.DataColumn mAddressIdColumn;
    private System.Data.DataColumn mAddress1Column;
    private System.Data.DataColumn mAddress2Column;
    private System.Data.DataColumn mZipIdColumn;
    private System.Data.DataColumn mCreateDateColumn;
    private System.Data.DataColumn mModifyDateColumn;
    private System.Data.DataColumn mCompanyCodeColumn;
    private System.Data.DataColumn mCityColumn;
    private System.Data.DataColumn mStateColumn;
    private System.Data.DataColumn mCountryColumn;
    private System.Data.DataColumn mZipColumn;
    private System.Data.DataColumn mModifyDateSvrColumn;

    /// <summary>
    /// Constructor.
    /// </summary>
    public AddressesDataTable() : base() { 
    }

    /// <summary>
    /// When overridden in a derived class, initializes a new instance
    /// of the <see cref="AddressesDataTable"/> class using the supplied
    /// <see cref="SerializationInfo"/> and <see cref="StreamingContext"/>.
    /// </summary>
    /// <param name="pInfo">The data needed to serialize or deserialize an object.</param>
    /// <param name="pContext">The source and destination of a given serialized stream.</param>
    protected AddressesDataTable(SerializationInfo pInfo, StreamingContext pContext): base(pInfo, pContext) {}

    /// <summary>
    /// Rows created by this table are always Addresses, which keeps typed access and the ZipCodes
    /// fill-in logic on every row.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) {
      return new Addresses(pRowBuilder);
    }
    protected override System.Type GetRowType() {
      return typeof(Addresses);
    }

    // Definition for IRdbTable
    public override string DataSourceKeyName {
      // "default" selects the data source key that the persistence manager uses to reach this
      // table's database.
      get { return "default"; }
    }
    public System.Data.DataColumn AddressIdColumn {
      get { 
        // The column is looked up once and then reused. The true argument passes the flag to
        // GetColumn, whose meaning is defined there.
        if (mAddressIdColumn != null) return mAddressIdColumn;
        mAddressIdColumn = GetColumn("AddressId", true);
        return mAddressIdColumn;
      }
    }
    public System.Data.DataColumn Address1Column {
      get { 
        if (mAddress1Column != null) return mAddress1Column;
        mAddress1Column = GetColumn("Address1", true);
        return mAddress1Column;
      }
    }
    public System.Data.DataColumn Address2Column {
      get { 
        if (mAddress2Column != null) return mAddress2Column;
        mAddress2Column = GetColumn("Address2", true);
        return mAddress2Column;
      }
    }
    public System.Data.DataColumn ZipIdColumn {
      get { 
        if (mZipIdColumn != null) return mZipIdColumn;
        mZipIdColumn = GetColumn("ZipId", true);
        return mZipIdColumn;
      }
    }
    public System.Data.DataColumn CreateDateColumn {
      get { 
        if (mCreateDateColumn != null) return mCreateDateColumn;
        mCreateDateColumn = GetColumn("CreateDate", true);
        return mCreateDateColumn;
      }
    }
    public System.Data.DataColumn ModifyDateColumn {
      get { 
        if (mModifyDateColumn != null) return mModifyDateColumn;
        mModifyDateColumn = GetColumn("ModifyDate", true);
        return mModifyDateColumn;
      }
    }
    public System.Data.DataColumn CompanyCodeColumn {
      get { 
        if (mCompanyCodeColumn != null) return mCompanyCodeColumn;
        mCompanyCodeColumn = GetColumn("CompanyCode", true);
        return mCompanyCodeColumn;
      }
    }
    public System.Data.DataColumn CityColumn {
      get { 
        if (mCityColumn != null) return mCityColumn;
        mCityColumn = GetColumn("City", true);
        return mCityColumn;
      }
    }
    public System.Data.DataColumn StateColumn {
      get { 
        if (mStateColumn != null) return mStateColumn;
        mStateColumn = GetColumn("State", true);
        return mStateColumn;
      }
    }
    public System.Data.DataColumn CountryColumn {
      get { 
        if (mCountryColumn != null) return mCountryColumn;
        mCountryColumn = GetColumn("Country", true);
        return mCountryColumn;
      }
    }
    public System.Data.DataColumn ZipColumn {
      get { 
        if (mZipColumn != null) return mZipColumn;
        mZipColumn = GetColumn("Zip", true);
        return mZipColumn;
      }
    }
    public System.Data.DataColumn ModifyDateSvrColumn {
      get { 
        if (mModifyDateSvrColumn != null) return mModifyDateSvrColumn;
        mModifyDateSvrColumn = GetColumn("ModifyDateSvr", true);
        return mModifyDateSvrColumn;
      }
    }

    /// <summary>
    /// Creates the mapping info for this table, that is the mapping between the underlying database and this cache.
    /// </summary>
    protected override TableMappingInfo CreateTableMappingInfo() {
      var tableMappingInfo = new RdbTableMappingInfo( this );
      tableMappingInfo.SourceOwnerName = "dbo";
      tableMappingInfo.SourceTableName = "Addresses";

      // Following line reset base concurrency logic based
      // on case statement inserted by code generation.
      tableMappingInfo.ConcurrencyColumnName = "";

      // Initialize properties used to construct sql statements from tokens.
      tableMappingInfo.SourceColumnNames =
         "\"AddressId\", \"Address1\", \"Address2\", \"ZipId\", \"CreateDate\", " +
         "\"ModifyDate\", \"CompanyCode\", \"City\", \"State\", \"Country\", \"Zip\", " +
         "\"ModifyDateSvr\" ";
      var mapping = tableMappingInfo.TableMapping.ColumnMappings;
      // Clearing first means that calling this again never leaves duplicate or stale mappings.
      // Each pair maps a source column to the same-named DataColumn.
      mapping.Clear();
      mapping.Add("AddressId", "AddressId");
      mapping.Add("Address1", "Address1");
      mapping.Add("Address2", "Address2");
      mapping.Add("ZipId", "ZipId");
      mapping.Add("CreateDate", "CreateDate");
      mapping.Add("ModifyDate", "ModifyDate");
      mapping.Add("CompanyCode", "CompanyCode");
      mapping.Add("City", "City");
      mapping.Add("State", "State");
      mapping.Add("Country", "Country");
      mapping.Add("Zip", "Zip");
      mapping.Add("ModifyDateSvr", "ModifyDateSvr");
      return tableMappingInfo;
    }

    /// <summary>
    /// The base setup must run first, so these entries are added to maps it has already filled.
    /// </summary>
    protected override void UpdateTableMappingInfo() {
      base.UpdateTableMappingInfo();

      // Insert the insertMap you want it
      TableMappingInfo.ColumnInsertMap["CreateDate"] = "GetDate()";
      TableMappingInfo.ColumnUpdateMap["ModifyDate"] = "GetDate()";
      TableMappingInfo.ColumnInsertMap["ModifyDate"] = "GetDate()";
    }

    /// <summary>
    /// Sets up all of the column properties, call this after the columns have been added. 
    /// By default this is done automatically after <see cref="CreateTableMappingInfo" />.
    /// </summary>
    public override void InitColumnProperties() {
      // This relies on the columns already existing. Each accessor below caches its column on
      // first use, so it must not run before the columns have been added.
      base.InitColumnProperties();

      AddressIdColumn.Caption = "AddressId";
      Address1Column.Caption = "Address1";
      Address2Column.Caption = "Address2";
      ZipIdColumn.Caption = "ZipId";
      CreateDateColumn.Caption = "CreateDate";
      ModifyDateColumn.Caption = "ModifyDate";
      CompanyCodeColumn.Caption = "CompanyCode";
      CityColumn.Caption = "City";
      StateColumn.Caption = "State";
      CountryColumn.Caption = "Country";
      ZipColumn.Caption = "Zip";
      ModifyDateSvrColumn.Caption = "ModifyDateSvr";
    }
  }
}
