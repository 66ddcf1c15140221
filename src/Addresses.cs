using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace Model {
  /// <summary>
  /// Represents a business object with a persistent identity.
  /// </summary>
  /// <remarks>
  /// Entity subclasses are usually backed by a datarow and record.
  /// </remarks>
  [Serializable]
	public sealed class Addresses : AddressesDataRow {

    /// <summary>
    /// This goes through the builder constructor with a null builder.
    /// </summary>
    private Addresses() : this(null) {
    }

    public Addresses(System.Data.DataRowBuilder pRowBuilder) : base(pRowBuilder) {
    }

    #region Static Create Method

    /// <summary>
    /// Create a new <c>Addresses</c> instance.
    /// </summary>
    /// <param name="pPersMgr">PersistenceManager to be used by the entity created.</param>
    public static Addresses Create(PersistenceManager pPersMgr, System.Nullable<Int64> companyCode) {

      // Create new entity
      Addresses entity = (Addresses)pPersMgr.CreateEntity(typeof(Addresses));

      //Auto-generate Id generator columns
      pPersMgr.GenerateId(entity, AddressIdEntityColumn);

      // Notify property manager
      entity.AddToManager();

      //Initialize property based default values..
      entity.Address1 = "";
      entity.Address2 = "";
      entity.City = "";
      entity.CompanyCode = companyCode;
      entity.Country = "";
      entity.State = "";
      entity.Zip = "";

      return entity;
    }
    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets the value for the "City" column, or nulls if not set.
    /// </summary>
    /// <remarks>
    /// Maps to database column "dbo.Addresses.City" of type "varchar".
    /// </remarks>
    #pragma warning disable 672 
    public override string City {
      // Any read can change City, State, Zip, Country and ZipId through CheckZipCodesLink. A
      // failure there is swallowed, and the stored value is returned either way.
      get {
	try
	{
		CheckZipCodesLink(base.City);
	}
	catch { }
	return base.City;
      }
      set { 
	base.City = value;
      }
    }
    #pragma warning restore 672 

    /// <summary>
    /// Gets or sets the value for the "State" column, or nulls if not set.
    /// </summary>
    /// <remarks>
    /// Maps to database column "dbo.Addresses.State" of type "varchar".
    /// </remarks>
    #pragma warning disable 672 
    public override string State {
      get {
	try
	{
		CheckZipCodesLink(base.State);
	}
	catch { }
	return base.State;
      }
      set { 
	base.State = value;
      }
    }
    #pragma warning restore 672 

    /// <summary>
    /// Gets or sets the value for the "Zip" column, or nulls if not set.
    /// </summary>
    /// <remarks>
    /// Maps to database column "dbo.Addresses.Zip" of type "varchar".
    /// </remarks>
    #pragma warning disable 672 
    public override string Zip {
      get {
	try
	{
		CheckZipCodesLink(base.Zip);
	}
	catch { }
	return base.Zip;
      }
      set { 
	base.Zip = value;
      }
    }
    #pragma warning restore 672 

    /// <summary>
    /// Gets or sets the value for the "Country" column, or nulls if not set.
    /// </summary>
    /// <remarks>
    /// Maps to database column "dbo.Addresses.Country" of type "varchar".
    /// </remarks>
    #pragma warning disable 672 
    public override string Country {
      get {
	try
	{
		CheckZipCodesLink(base.Country);
	}
	catch { }
	return base.Country;
      }
      set { 
	base.Country = value;
      }
    }
    #pragma warning restore 672 
    /// <summary>
    /// Example: City "Austin ", State " TX", Zip "78701" gives "Austin, TX 78701". If any part is
    /// null the exception is caught and an empty string is returned.
    /// </summary>
    public string CityStateZip {
      get {
	string cityStateZip = "";
	try
	{ cityStateZip = this.City.Trim() + ", " + this.State.Trim() + " " + this.Zip.ToString(); }
	catch { }
	return cityStateZip; 	
      }
    }

    private void CheckZipCodesLink(string baseField)
    { 
	// A null column value with a ZipId set means the address has never been filled in, so all four
	// fields are copied from the linked ZipCodes record. ZipId is cleared after the copy, and any
	// later read skips the copy.
	if (baseField == null && this.ZipId != null)
	{
		this.City = this.ZipCodes.City;
          this.State = this.ZipCodes.State;
          this.Zip = this.ZipCodes.Zip;
          this.Country = this.ZipCodes.Country;
          this.ZipId = null;
	}
	else if (this.ZipId != null)
	{
		this.ZipId = null;
	}
    }



    #endregion

    #region Navigation

    #endregion
  }
}
