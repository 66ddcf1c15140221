/*
 * Stores the link between a customer, an address record, a company and a tax group, plus an
 * optional nickname, as rows of the dbo.CustomerAddress table. CustomerAddressDataTable owns
 * lazily cached DataColumn objects and the mapping of its six columns, and its NewRowFromBuilder
 * makes each row it builds a CustomerAddress. CustomerAddressDataRow exposes those columns as
 * typed properties and the four parent entities as relation properties, each routed through the
 * entity's Get/SetInterceptor before falling back to a private Impl method. CustomerAddress adds
 * display strings read through the Addresses parent, and Create builds, keys and registers a new
 * row.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;


namespace Model
{
  #region Entity Class

  /// <summary>
  /// Represents a row of the 'CustomerAddress' table.
  /// </summary>
  /// <remarks>
  /// Each row is an instance of the CustomerAddress.  To create a new instance of CustomerAddress, 
  /// use <see cref="CustomerAddress.Create"/>.
  /// </remarks>
  /// <seealso cref="CustomerAddressDataTable"/>
  [Serializable] 
  public sealed class CustomerAddress : CustomerAddressDataRow
  {   
    /// <summary>
    /// Passes a null row builder to the public constructor; code outside the class cannot use this
    /// parameterless form.
    /// </summary>
    private CustomerAddress() : this(null) {}
	public CustomerAddress(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

	#region Code
	/// <summary>
	/// Reads the parent Addresses row and trims its Address1. Address2, City, Country, State and
	/// Zip follow the same pattern, so none of these getters ever returns null.
	/// </summary>
	public string Address1
	{
		get
		{
			string value = "";
			try
			{
				// The ?? turns a null column value into "" before Trim. A null Addresses parent
				// throws here instead, and the empty catch below turns that, or any other
				// exception, into a result of "".
				value = (Addresses.Address1 ?? string.Empty).Trim();
			}
			catch { }

			return value;
		}
	}

	public string Address2
	{
		get
		{
			string value = "";
			try
			{
				value = (Addresses.Address2 ?? string.Empty).Trim();
			}
			catch { }

			return value;
		}
	}
	
	/// <summary>
	/// Builds a multi-line label from Address1, then Address2 on its own line, then the city line.
	/// For example, Address1 "12 Main St", Address2 "", City "Austin", State "TX" and Zip "78701"
	/// give "12 Main St", a newline, then "Austin, TX 78701".
	/// </summary>
	public string AddressLabel
	{
		get
		{
			string value = Address1;
			// Comparing with "" is enough because Address2 never returns null, so an empty second
			// line is left out entirely.
			if(Address2 != "") value += Environment.NewLine + Address2;
			value += Environment.NewLine + CityStateZip;
			return value;
		}
	}
	
	public string City
	{
		get
		{
			string value = "";
			try
			{
				value = (Addresses.City ?? string.Empty).Trim();
			}
			catch { }

			return value;
		}
	}

	public string CityStateZip
	{
		get
		{
			// City, State and Zip never return null, so the ?? fallbacks leave the result
			// unchanged. When all three are empty the result is a comma followed by two spaces,
			// not an empty string.
			return (City ?? string.Empty) + ", " + (State ?? string.Empty) + " " + (Zip ?? string.Empty);
		}
	}
	
	public string Country
	{
		get
		{
			string value = "";
			try
			{
				value = (Addresses.Country ?? string.Empty).Trim();
			}
			catch { }

			return value;
		}
	}

	public string State
	{
		get
		{
			string value = "";
			try
			{
				value = (Addresses.State ?? string.Empty).Trim();
			}
			catch { }

			return value;
		}
	}

	public string Zip
	{
		get
		{
			string value = "";
			try
			{
				value = (Addresses.Zip ?? string.Empty).Trim();
			}
			catch { }

			return value;
		}
	}

	#endregion

 	/// <summary>
 	/// Creates a new CustomerAddress through the persistence manager, assigns its Id, adds it to
 	/// the manager and fills the remaining columns. pAddressId is required while the customer and
 	/// company codes may be null, and nickName defaults to "".
 	/// </summary>
 	public static global::Model.CustomerAddress Create(PersistenceManager pPersMgr, System.Nullable<long> companyCode, System.Nullable<long> pCustomerCode, long pAddressId, string nickName = "")
	{
		global::Model.CustomerAddress customeraddress = (global::Model.CustomerAddress)pPersMgr.CreateEntity(typeof(global::Model.CustomerAddress));
		// The Id comes from the manager through IdEntityColumn and is assigned before
		// AddToManager, so the row already carries its key when it is added.
		pPersMgr.GenerateId(customeraddress, IdEntityColumn);
		customeraddress.AddToManager();
		customeraddress.CustomerCode = pCustomerCode;
		// The long argument converts implicitly to Nullable<long>, so AddressId is never null on a
		// row made here.
		customeraddress.AddressId = pAddressId;
		customeraddress.Companycode = companyCode;
		// TaxGroupId starts as an explicit null; a tax group has to be assigned later through
		// TaxGroupId or the TaxGroups relation.
		customeraddress.TaxGroupId = new System.Nullable<long> ();
		customeraddress.Nickname = nickName;
		return customeraddress;
	}

  } // End class

  #endregion

  #region Entity Manager

  /// <summary>
  /// Represents storage and queries for a group of <see cref="CustomerAddress"/> objects.
  /// </summary>
  public class CustomerAddressDT : CustomerAddressDataTable
  {
	  /// <summary>
	  /// Builds a throwaway table instance only to reach the protected CreateTableMappingInfo, so
	  /// callers get the mapping without holding a table of their own.
	  /// </summary>
	  public static global::IdeaBlade.Persistence.TableMappingInfo GetMapping()
	  {
		  global::Model.CustomerAddressDT dt = new global::Model.CustomerAddressDT();
		  return dt.CreateTableMappingInfo();
	  }
}

  #endregion

  #region ADO.NET DataTable

  /// <summary>
  /// Represents a strongly typed in-memory cache of CustomerAddress data.
  /// </summary>
  [Serializable] 
  [BindingBrowsableAttribute(false)]
  public class CustomerAddressDataTable : EntityTable, IRdbTable
  {
    #region Construction

    public CustomerAddressDataTable() {}
    /// <summary>
    /// Serialization constructor; it hands the stored state straight to the base table.
    /// </summary>
    protected CustomerAddressDataTable(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext) : base(pInfo, pContext) {}

    /// <summary>
    /// Each row built by this table is a CustomerAddress, so rows of this table can be used through
    /// the CustomerAddress and CustomerAddressDataRow members.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder)
    {
      return new CustomerAddress(pRowBuilder);
    }

    protected override Type GetRowType()
    {
      return typeof(CustomerAddress);
    }

    #endregion

    #region public override string DataSourceKeyName

    /// <summary>
    /// The data source key is fixed as "default" for this table.
    /// </summary>
    public override string DataSourceKeyName
    { 
      get { return "default"; }
    }

    #endregion

    #region Public Columns

    #region IdColumn

    /// <summary>
    /// Column cache: each DataColumn property looks its column up by name with GetColumn on first
    /// access and keeps it in its backing field, and later reads return the cached object. A null
    /// result leaves the field null, so the lookup repeats on the next access.
    /// </summary>
    private DataColumn mIdColumn;
    public DataColumn IdColumn { 
      get { 
        if (mIdColumn != null) return mIdColumn;

        mIdColumn = GetColumn("Id", true);
        return mIdColumn;
      } 
    }
    #endregion

    #region CustomerCodeColumn

    private DataColumn mCustomerCodeColumn;
    public DataColumn CustomerCodeColumn { 
      get { 
        if (mCustomerCodeColumn != null) return mCustomerCodeColumn;

        mCustomerCodeColumn = GetColumn("CustomerCode", true);
        return mCustomerCodeColumn;
      } 
    }
    #endregion

    #region AddressIdColumn

    private DataColumn mAddressIdColumn;
    public DataColumn AddressIdColumn { 
      get { 
        if (mAddressIdColumn != null) return mAddressIdColumn;

        mAddressIdColumn = GetColumn("AddressId", true);
        return mAddressIdColumn;
      } 
    }
    #endregion

    #region CompanycodeColumn

    private DataColumn mCompanycodeColumn;
    public DataColumn CompanycodeColumn { 
      get { 
        if (mCompanycodeColumn != null) return mCompanycodeColumn;

        mCompanycodeColumn = GetColumn("Companycode", true);
        return mCompanycodeColumn;
      } 
    }
    #endregion

    #region TaxGroupIdColumn

    private DataColumn mTaxGroupIdColumn;
    public DataColumn TaxGroupIdColumn { 
      get { 
        if (mTaxGroupIdColumn != null) return mTaxGroupIdColumn;

        mTaxGroupIdColumn = GetColumn("TaxGroupId", true);
        return mTaxGroupIdColumn;
      } 
    }
    #endregion

    #region NicknameColumn

    private DataColumn mNicknameColumn;
    public DataColumn NicknameColumn { 
      get { 
        if (mNicknameColumn != null) return mNicknameColumn;

        mNicknameColumn = GetColumn("Nickname", true);
        return mNicknameColumn;
      } 
    }
    #endregion

    #endregion

    #region Private Methods

    protected override TableMappingInfo CreateTableMappingInfo()
    {
      var tableMapping = new RdbTableMappingInfo(this);

      //Set the default source - may override this in client code.
      tableMapping.SourceOwnerName = "dbo";
      tableMapping.SourceTableName = "CustomerAddress";
      tableMapping.ConcurrencyColumnName = "";

      //Not used but SourceColumnNames must have a valid value.
      tableMapping.SourceColumnNames = "*";

      // Clear & set the table mapping
      var columnMappings = tableMapping.TableMapping.ColumnMappings;
      // Clearing first means the mapping holds exactly the six columns added below, each mapped to
      // a source column of the same name, whatever ColumnMappings held before. A new column needs
      // an Add here as well as its accessor, caption and EntityColumn.
      columnMappings.Clear();

      columnMappings.Add("Id", "Id");
      columnMappings.Add("CustomerCode", "CustomerCode");
      columnMappings.Add("AddressId", "AddressId");
      columnMappings.Add("Companycode", "Companycode");
      columnMappings.Add("TaxGroupId", "TaxGroupId");
      columnMappings.Add("Nickname", "Nickname");

      return tableMapping;
    }

    /// <summary>
    /// Adds nothing to the base behaviour.
    /// </summary>
    protected override void UpdateTableMappingInfo()
    {
      base.UpdateTableMappingInfo();
    }
 
    #endregion

    #region public override void InitColumnProperties()

    /// <summary>
    /// Calls the base initialisation first, then sets each column's caption to its own name.
    /// Reading each column property here also fills its cache.
    /// </summary>
    public override void InitColumnProperties()
    {
      base.InitColumnProperties();
      IdColumn.Caption = "Id";
      CustomerCodeColumn.Caption = "CustomerCode";
      AddressIdColumn.Caption = "AddressId";
      CompanycodeColumn.Caption = "Companycode";
      TaxGroupIdColumn.Caption = "TaxGroupId";
      NicknameColumn.Caption = "Nickname";
    }

    #endregion
  } // End class

  #endregion

  #region Entity Row

  /// <summary>
  /// Represents a strongly typed row of data from the CustomerAddressTable.
  /// </summary>
  /// <remarks>
  /// You can create new instances of this class using ADO.NET methods, such as <see cref="DataTable.NewRow()"/>.  
  /// </remarks>
  [Serializable] 
  public abstract class CustomerAddressDataRow : Entity, IRdbEntity
  {
	protected CustomerAddressDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    #region Public Properties

    #region Public Query and Restriction properties

    #region TypedTable

    [BindingBrowsableAttribute(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public CustomerAddressDataTable TypedTable
    { 
      // Casts Table to the typed table. The column properties below go through it, so they share
      // the table's cached DataColumn objects.
      get { return (CustomerAddressDataTable)Table; }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public static Type GetTableType()
    {
      return typeof(CustomerAddressDataTable);
    }

    #endregion

    /// <summary>
    /// Virtual defaults: no extra WHERE text and no forced DISTINCT, unless a subclass overrides
    /// them.
    /// </summary>
    [BindingBrowsableAttribute(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual string SqlWhereClause { get { return ""; } }
    [BindingBrowsableAttribute(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual bool ForceSqlDistinct { get { return false; } }
    #endregion
  #region Properties Related To Parent Entities
       #region Addresses

    [RelationProperty("Addresses_CustomerAddress", QueryDirection.ToParent)]
    public virtual Addresses Addresses
    {
      get
      {
	  Addresses __ret;
        // When GetInterceptor returns true, its value is returned. Otherwise the parent is fetched
        // directly with GetParent over the Addresses_CustomerAddress relation, using the manager's
        // default query strategy. The other relation and column getters follow the same pattern.
        if (GetInterceptor<Addresses>("Addresses",() => GetAddressesImpl(), out __ret)) return __ret;
        return GetAddressesImpl();
      }
      set
      {
        // When SetInterceptor returns false, the setter calls SetAddressesImpl itself.
        if (!SetInterceptor<Addresses>("Addresses", value, x => SetAddressesImpl(x)))
        {
          SetAddressesImpl(value);
        }
      }
    }

    private Addresses GetAddressesImpl()    {
      return GetParent<Addresses>(EntityRelations.Addresses_CustomerAddress, PersistenceManager.DefaultQueryStrategy);
    }
    private void SetAddressesImpl(Addresses value)
    {
      // A null parent clears the foreign key. Otherwise the parent's AddressIdColumn value is
      // copied into this row's AddressIdColumn. PropertyChanged for "Addresses" is raised in both
      // cases, after the column has changed.
      if (value == null) {
        SetNull(AddressIdColumn);
      }
      else {
        SetColumnValue(AddressIdColumn, value, value.AddressIdColumn);
      }
      OnPropertyChanged(new PropertyChangedEventArgs("Addresses"));
    }
       #endregion
       #region CompanyInfo

    [RelationProperty("CompanyInfo_CustomerAddress", QueryDirection.ToParent)]
    public virtual CompanyInfo CompanyInfo
    {
      get
      {
	  CompanyInfo __ret;
        if (GetInterceptor<CompanyInfo>("CompanyInfo",() => GetCompanyInfoImpl(), out __ret)) return __ret;
        return GetCompanyInfoImpl();
      }
      set
      {
        if (!SetInterceptor<CompanyInfo>("CompanyInfo", value, x => SetCompanyInfoImpl(x)))
        {
          SetCompanyInfoImpl(value);
        }
      }
    }

    private CompanyInfo GetCompanyInfoImpl()    {
      return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_CustomerAddress, PersistenceManager.DefaultQueryStrategy);
    }
    private void SetCompanyInfoImpl(CompanyInfo value)
    {
      if (value == null) {
        SetNull(CompanycodeColumn);
      }
      else {
        // The parent's key column is CompanyCodeColumn while this row's is CompanycodeColumn; the
        // two names differ only in case.
        SetColumnValue(CompanycodeColumn, value, value.CompanyCodeColumn);
      }
      OnPropertyChanged(new PropertyChangedEventArgs("CompanyInfo"));
    }
       #endregion
       #region Customer

    [RelationProperty("Customer_CustomerAddress", QueryDirection.ToParent)]
    public virtual Customer Customer
    {
      get
      {
	  Customer __ret;
        if (GetInterceptor<Customer>("Customer",() => GetCustomerImpl(), out __ret)) return __ret;
        return GetCustomerImpl();
      }
      set
      {
        if (!SetInterceptor<Customer>("Customer", value, x => SetCustomerImpl(x)))
        {
          SetCustomerImpl(value);
        }
      }
    }

    private Customer GetCustomerImpl()    {
      return GetParent<Customer>(EntityRelations.Customer_CustomerAddress, PersistenceManager.DefaultQueryStrategy);
    }
    private void SetCustomerImpl(Customer value)
    {
      if (value == null) {
        SetNull(CustomerCodeColumn);
      }
      else {
        // Copies the customer's CustomerCodeColumn value into this row's CustomerCode, or clears
        // it above when the customer is null, and then announces "Customer" as changed.
        SetColumnValue(CustomerCodeColumn, value, value.CustomerCodeColumn);
      }
      OnPropertyChanged(new PropertyChangedEventArgs("Customer"));
    }
       #endregion
       #region TaxGroups

    [RelationProperty("TaxGroups_CustomerAddress", QueryDirection.ToParent)]
    public virtual TaxGroups TaxGroups
    {
      get
      {
	  TaxGroups __ret;
        if (GetInterceptor<TaxGroups>("TaxGroups",() => GetTaxGroupsImpl(), out __ret)) return __ret;
        return GetTaxGroupsImpl();
      }
      set
      {
        if (!SetInterceptor<TaxGroups>("TaxGroups", value, x => SetTaxGroupsImpl(x)))
        {
          SetTaxGroupsImpl(value);
        }
      }
    }

    private TaxGroups GetTaxGroupsImpl()    {
      return GetParent<TaxGroups>(EntityRelations.TaxGroups_CustomerAddress, PersistenceManager.DefaultQueryStrategy);
    }
    private void SetTaxGroupsImpl(TaxGroups value)
    {
      if (value == null) {
        SetNull(TaxGroupIdColumn);
      }
      else {
        // Takes the tax group's TaxGroupIdColumn value, while a null tax group clears TaxGroupId
        // above. "TaxGroups" is announced as changed either way.
        SetColumnValue(TaxGroupIdColumn, value, value.TaxGroupIdColumn);
      }
      OnPropertyChanged(new PropertyChangedEventArgs("TaxGroups"));
    }
       #endregion
    #endregion

    #region Column properties and IdeaBlade.DataRow Columns

    #region IdColumn
    [BindingBrowsableAttribute(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual DataColumn IdColumn
    {
      get { return TypedTable.IdColumn; }
    }

    /// <summary>
    /// Gets the Id.
    /// </summary>
    [DBDataType(typeof(long))]
    public virtual long Id
    { 
      // Id has no setter here; Create assigns it through GenerateId.
      get
      {
	  long __ret;
if (GetInterceptor<long>("Id", () => GetIdImpl(), out __ret)) return __ret;
	  return GetIdImpl();
      } 
    }

    private long GetIdImpl()
    {
      // The false flag pairs with the non-nullable long result, while every other column passes
      // true and returns Nullable<long> or string.
      return (long)GetColumnValue(IdColumn, typeof(long), false);
    }
    #endregion

    #region CustomerCodeColumn
    [BindingBrowsableAttribute(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual DataColumn CustomerCodeColumn
    {
      get { return TypedTable.CustomerCodeColumn; }
    }

    /// <summary>
    /// Gets or sets the CustomerCode.
    /// </summary>
    [DBDataType(typeof(long))]
    public virtual System.Nullable<long> CustomerCode
    {
      get
      {
	  System.Nullable<long> __ret;
if (GetInterceptor<System.Nullable<long>>("CustomerCode", () => GetCustomerCodeImpl(), out __ret)) return __ret;
	  return GetCustomerCodeImpl();
      }
      set
      {
        if (!SetInterceptor<System.Nullable<long>>("CustomerCode", value, x => SetCustomerCodeImpl(x)))
        {
          SetCustomerCodeImpl(value);
        }
      }
    }

    private System.Nullable<long> GetCustomerCodeImpl()
    {
      // The cast yields a null Nullable<long> when GetColumnValue returns null.
      return (System.Nullable<long>)GetColumnValue(CustomerCodeColumn, typeof(long), true);
    }

    private void SetCustomerCodeImpl(System.Nullable<long> value)
    {
        // Setting CustomerCode directly and assigning the Customer relation both end up writing
        // CustomerCodeColumn.
        SetColumnValue(CustomerCodeColumn,  value);
    }

    #endregion

    #region AddressIdColumn
    [BindingBrowsableAttribute(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual DataColumn AddressIdColumn
    {
      get { return TypedTable.AddressIdColumn; }
    }

    /// <summary>
    /// Gets or sets the AddressId.
    /// </summary>
    [DBDataType(typeof(long))]
    public virtual System.Nullable<long> AddressId
    {
      get
      {
	  System.Nullable<long> __ret;
if (GetInterceptor<System.Nullable<long>>("AddressId", () => GetAddressIdImpl(), out __ret)) return __ret;
	  return GetAddressIdImpl();
      }
      set
      {
        if (!SetInterceptor<System.Nullable<long>>("AddressId", value, x => SetAddressIdImpl(x)))
        {
          SetAddressIdImpl(value);
        }
      }
    }

    private System.Nullable<long> GetAddressIdImpl()
    {
      return (System.Nullable<long>)GetColumnValue(AddressIdColumn, typeof(long), true);
    }

    private void SetAddressIdImpl(System.Nullable<long> value)
    {
        // This is the same column SetAddressesImpl writes when an Addresses parent is assigned.
        SetColumnValue(AddressIdColumn,  value);
    }

    #endregion

    #region CompanycodeColumn
    [BindingBrowsableAttribute(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual DataColumn CompanycodeColumn
    {
      get { return TypedTable.CompanycodeColumn; }
    }

    /// <summary>
    /// Gets or sets the Companycode.
    /// </summary>
    [DBDataType(typeof(long))]
    public virtual System.Nullable<long> Companycode
    {
      get
      {
	  System.Nullable<long> __ret;
if (GetInterceptor<System.Nullable<long>>("Companycode", () => GetCompanycodeImpl(), out __ret)) return __ret;
	  return GetCompanycodeImpl();
      }
      set
      {
        if (!SetInterceptor<System.Nullable<long>>("Companycode", value, x => SetCompanycodeImpl(x)))
        {
          SetCompanycodeImpl(value);
        }
      }
    }

    private System.Nullable<long> GetCompanycodeImpl()
    {
      return (System.Nullable<long>)GetColumnValue(CompanycodeColumn, typeof(long), true);
    }

    private void SetCompanycodeImpl(System.Nullable<long> value)
    {
        SetColumnValue(CompanycodeColumn,  value);
    }

    #endregion

    #region TaxGroupIdColumn
    [BindingBrowsableAttribute(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual DataColumn TaxGroupIdColumn
    {
      get { return TypedTable.TaxGroupIdColumn; }
    }

    /// <summary>
    /// Gets or sets the TaxGroupId.
    /// </summary>
    [DBDataType(typeof(long))]
    public virtual System.Nullable<long> TaxGroupId
    {
      get
      {
	  System.Nullable<long> __ret;
if (GetInterceptor<System.Nullable<long>>("TaxGroupId", () => GetTaxGroupIdImpl(), out __ret)) return __ret;
	  return GetTaxGroupIdImpl();
      }
      set
      {
        if (!SetInterceptor<System.Nullable<long>>("TaxGroupId", value, x => SetTaxGroupIdImpl(x)))
        {
          SetTaxGroupIdImpl(value);
        }
      }
    }

    private System.Nullable<long> GetTaxGroupIdImpl()
    {
      return (System.Nullable<long>)GetColumnValue(TaxGroupIdColumn, typeof(long), true);
    }

    private void SetTaxGroupIdImpl(System.Nullable<long> value)
    {
        // TaxGroupId accepts null, which is the value Create writes.
        SetColumnValue(TaxGroupIdColumn,  value);
    }

    #endregion

    #region NicknameColumn
    [BindingBrowsableAttribute(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual DataColumn NicknameColumn
    {
      get { return TypedTable.NicknameColumn; }
    }

    /// <summary>
    /// Gets or sets the Nickname.
    /// </summary>
    [DBDataType(typeof(string))]
    [MaxTextLength(50)]
    public virtual string Nickname
    {
      get
      {
	  string __ret;
if (GetInterceptor<string>("Nickname", () => GetNicknameImpl(), out __ret)) return __ret;
	  return GetNicknameImpl();
      }
      set
      {
        if (!SetInterceptor<string>("Nickname", value, x => SetNicknameImpl(x)))
        {
          SetNicknameImpl(value);
        }
      }
    }

    private string GetNicknameImpl()
    {
      return (string)GetColumnValue(NicknameColumn, typeof(string), true);
    }

    private void SetNicknameImpl(string value)
    {
        SetColumnValue(NicknameColumn,  value);
    }

    #endregion

    #endregion

    #region Public Schema Metadata

    /// <summary>
    /// IdEntityColumn is the column Create passes to GenerateId. Its three boolean flags differ
    /// from those of the other five columns, which all share one pattern.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CustomerAddress), "Id", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
    public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(CustomerAddress), "CustomerCode", typeof(long), true, false, false, DataSourceAccessType.ReadWrite);
    public static readonly EntityColumn AddressIdEntityColumn = new EntityColumn(typeof(CustomerAddress), "AddressId", typeof(long), true, false, false, DataSourceAccessType.ReadWrite);
    public static readonly EntityColumn CompanycodeEntityColumn = new EntityColumn(typeof(CustomerAddress), "Companycode", typeof(long), true, false, false, DataSourceAccessType.ReadWrite);
    public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(CustomerAddress), "TaxGroupId", typeof(long), true, false, false, DataSourceAccessType.ReadWrite);
    /// <summary>
    /// Nickname is the only string column; the other five are long.
    /// </summary>
    public static readonly EntityColumn NicknameEntityColumn = new EntityColumn(typeof(CustomerAddress), "Nickname", typeof(string), true, false, false, DataSourceAccessType.ReadWrite);
 
    #endregion

    #endregion
  }// End class
  #endregion
}
