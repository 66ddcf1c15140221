using System;
using System.Data;
using System.Xml.Serialization;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace Model
{
  [Serializable] 
  public sealed class Customer : CustomerDataRow
  {   
    private Customer() : this(null) {}
    public Customer(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

	/// <summary>
	/// Builds a new customer registered with the persistence manager, with every string column set
	/// to empty and every flag and running total set to false or zero, so later code never meets a
	/// null there. Columns left as an empty Nullable, such as balances, limits and dates, stay null
	/// until something sets them.
	/// </summary>
	public static global::Model.Customer Create(PersistenceManager pPersMgr, System.Nullable<long> companyCode)
	{
		
		// The entity must be created through the manager, not with new, because the parameterless
		// constructor is private and the manager supplies the row builder.
		global::Model.Customer c = (global::Model.Customer)pPersMgr.CreateEntity(typeof(global::Model.Customer));
		// The id is generated on CustomerCodeEntityColumn before AddToManager, so the row joins
		// the cache with its key already set.
		pPersMgr.GenerateId(c, CustomerCodeEntityColumn);
		// Field defaults are assigned after the entity is in the manager, so each assignment goes
		// through the managed column setters.
		c.AddToManager();
		c.AccountNumber = "";
		c.AddressId = new System.Nullable<long>();
		c.AllowOnAccount = new System.Nullable<bool>(false);
		c.BillingTerms = "";
		c.Children = "";
		c.Company = "";
		// Only the company code comes from the caller; a null argument leaves the customer without
		// a company.
		c.CompanyCode = companyCode;
		c.CreatedBy = new System.Nullable<long> ();
		c.CustomerDiscPerc = new System.Nullable<decimal>(decimal.Zero);
		c.CustomerId = "";
		c.CustPriceLevel = new System.Nullable<long> ();
		c.DisableCash = new System.Nullable<bool>(false);
		c.DisableCheck = new System.Nullable<bool>(false);
		c.DisableCreditCard = new System.Nullable<bool>(false);
		c.DisableGiftCard = new System.Nullable<bool>(false);
		c.Email = "";
		c.ExtId = "";
		c.Fax = "";
		c.FirstName = "";
		c.GlobalDiscPerc = new System.Nullable<decimal> (decimal.Zero);
		c.Inactive = new System.Nullable<bool>(false);
		c.IsCatgDisc = new System.Nullable<bool>(false);
		c.IsGlobalDisc = new System.Nullable<bool>(false);
		c.IsTaxExempt = new System.Nullable<bool>(false);
		c.IsWebCustomer = new System.Nullable<bool>(false);
		c.LastARPayment = new System.Nullable<System.DateTime> ();
		c.LastName = "";
		c.LastSaleDate = new System.Nullable<System.DateTime> ();
		c.Loyaltyid = new System.Nullable<long> ();
		c.Mobile = "";
		c.ModifiedBy = new System.Nullable<long> ();
		c.Notes = "";
		c.Occupation = "";
		c.OnAccountBalance = new System.Nullable<decimal> ();
		c.OnAccountLimit = new System.Nullable<decimal> ();
		c.Phone = "";
		c.ReferalName = "";
		c.ReferalTypeId = new System.Nullable<long> ();
		c.ResellerId = "";
		c.Spouse = "";
		c.StoreCredit =new System.Nullable<decimal> ();
		c.TaxGroupId = new System.Nullable<long> ();
		c.TaxOverrideReceipt = new System.Nullable<bool>(false);
		c.TotalItemsReturned = new System.Nullable<decimal>(decimal.Zero);
		c.TotalItemsSold = new System.Nullable<decimal>(decimal.Zero);
		c.TotalReceipts = new System.Nullable<decimal>(decimal.Zero);
		// The count columns take plain long zeros, unlike the money totals, which are wrapped as
		// Nullable decimal zero.
		c.TotalReceiptsCount = 0L;
		c.TotalReturns = new System.Nullable<decimal>(decimal.Zero);
		c.TotalReturnsCount = 0L;
		c.TotalSales = new System.Nullable<decimal>(decimal.Zero);
		c.TotalSalesCount = 0L;
		c.TrackDate1 = new System.Nullable<System.DateTime> ();
		c.TrackDate2 = new System.Nullable<System.DateTime> ();
		c.TrackDate3 = new System.Nullable<System.DateTime> ();
		c.TrackDate4 = new System.Nullable<System.DateTime> ();
		c.TrackDate5 = new System.Nullable<System.DateTime> ();
		c.Udf1 = "";
		c.Udf2 = "";
		c.Udf3 = "";
		c.Udf4 = "";
		c.Udf5 = "";
		c.Udf6 = "";
		c.Udf7 = "";
		c.Udf8 = "";
		c.UsePriceLevel = new System.Nullable<bool>(false);
		c.WebGUID = "";
		c.WebId = "";
		return c;
	}

	#region Code

		#region Customer Info
		/// <summary>
		/// The address fields read through the related Addresses entity. Any failure while reading
		/// it, including a missing parent, is swallowed and gives an empty string, so these getters
		/// never throw.
		/// </summary>
		public string Address1
		{
			get
			{
				string value = "";
				try
				{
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

        /// <summary>
        /// Joins the trimmed parts as "City, State Zip". With no address linked this still returns
        /// ", " plus a space, never an empty string.
        /// </summary>
        public string CityStateZip
        {
            get
            {
                return (City ?? string.Empty)+", "+(State ?? string.Empty)+" "+(Zip ?? string.Empty);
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

		/// <summary>
		/// The result is "First, Last" with a comma between, not a space. Empty names give ", ".
		/// </summary>
		public string FullName
		{
			get
			{
				string value = "";
				try
				{
					value = (FirstName ?? string.Empty) + ", " + (LastName ?? string.Empty);
				}
				catch { }
				return value;
			}
		}

		/// <summary>
		/// The result is "Last, First". Empty names give ", ", the same as FullName.
		/// </summary>
		public string Last_FirstName
		{
			get
			{
				string value = "";
				try
				{
					value = (LastName ?? string.Empty) + ", " + (FirstName ?? string.Empty);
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

		/// <summary>
		/// Returns the display name of the related InvGroup only when InvGroupIdCreate is set.
		/// Otherwise, or if the lookup throws, it returns an empty string.
		/// </summary>
		public string StoreNameCreate
		{
			get
			{

				try
				{
					if (InvGroupIdCreate.HasValue)
						return InvGroup.DisplayName;
				}
				catch { }
				return "";
			}
		}

		/// <summary>
		/// Uses the second InvGroup relation, InvGroup_1, which is keyed by InvGroupIdLast, so the
		/// create store and the last store resolve on their own.
		/// </summary>
		public string StoreNameLast
		{
			get
			{

				try
				{
					if (InvGroupIdLast.HasValue)
						return InvGroup_1.DisplayName;
				}
				catch { }
				return "";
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

		#region Consignment
		/// <summary>
		/// Gets the AllowOnAccount
		/// our customer table is a union whereas this field is stored on 
		/// the consignment customer not the store customer so I need
		/// to fill in the correct value
		/// </summary>
		public System.Nullable<bool> allowOnAccount
		{
			// When ParentCustCode is set, the value comes from the related Customer entity instead
			// of this row. If that lookup throws, the getter falls back to this row's own column.
			get
			{
				try
				{
					// A related Customer that comes back null makes the dereference throw. The
					// catch then turns that into the fallback to this row's value.
					if (ParentCustCode.HasValue)
					{
						return Customer.AllowOnAccount;
					}
				}
				catch { }
				return base.AllowOnAccount;
			}
		}

		/// <summary>
		/// Gets the customerDiscPerc
		/// our customer table is a union whereas this field is stored on 
		/// the consignment customer not the store customer so I need
		/// to fill in the correct value
		/// </summary>
		public System.Nullable<decimal> customerDiscPerc
		{
			// Follows the same parent-first rule as allowOnAccount, falling back to this row's
			// CustomerDiscPerc when there is no parent or the lookup fails.
			get
			{
				try
				{
					if (ParentCustCode.HasValue)
					{
						return Customer.CustomerDiscPerc;
					}
				}
				catch { }
				return base.CustomerDiscPerc;
			}
		}

		/// <summary>
		/// Gets the custPriceLevel
		/// our customer table is a union whereas this field is stored on 
		/// the consignment customer not the store customer so I need
		/// to fill in the correct value
		/// </summary>
		public System.Nullable<long> custPriceLevel
		{
			// Follows the same parent-first rule, returning the parent's CustPriceLevel when
			// ParentCustCode has a value.
			get
			{
				
				try
				{
					if (ParentCustCode.HasValue)
					{
						return Customer.CustPriceLevel;
					}
				}
				catch { }
				return base.CustPriceLevel;
			}
		}

		/// <summary>
		/// Gets the GlobalDiscPerc
		/// our customer table is a union whereas this field is stored on 
		/// the consignment customer not the store customer so I need
		/// to fill in the correct value
		/// </summary>
		public System.Nullable<decimal> globalDiscPerc
		{
			// Follows the same parent-first rule, applied to GlobalDiscPerc.
			get
			{
				try
				{
					if (ParentCustCode.HasValue)
					{
						return Customer.GlobalDiscPerc;
					}
				}
				catch { }
				return base.GlobalDiscPerc;
			}
		}

		/// <summary>
		/// Gets the IsCatgDisc
		/// our customer table is a union whereas this field is stored on 
		/// the consignment customer not the store customer so I need
		/// to fill in the correct value
		/// </summary>
		public System.Nullable<bool> isCatgDisc
		{
			// Follows the same parent-first rule, applied to IsCatgDisc.
			get
			{
				try
				{
					if (ParentCustCode.HasValue)
					{
						return Customer.IsCatgDisc;
					}
				}
				catch { }
				return base.IsCatgDisc;
			}
		}

		/// <summary>
		/// Gets the isGlobalDisc
		/// our customer table is a union whereas this field is stored on 
		/// the consignment customer not the store customer so I need
		/// to fill in the correct value
		/// </summary>
		public System.Nullable<bool> isGlobalDisc
		{
			// Follows the same parent-first rule, applied to IsGlobalDisc.
			get
			{
				try
				{
					if (ParentCustCode.HasValue)
					{
						return Customer.IsGlobalDisc;
					}
				}
				catch { }
				return base.IsGlobalDisc;
			}
		}

		/// <summary>
		/// Unlike the fields above, balance and limit are always read from this row itself, never
		/// from the parent customer.
		/// </summary>
		public System.Nullable<decimal> onAccountBalance { get { return base.OnAccountBalance; } set { base.OnAccountBalance = value; } }
		/// <summary>
		/// This property has no setter, so the limit can only be changed through the base
		/// OnAccountLimit.
		/// </summary>
		public System.Nullable<decimal> onAccountLimit { get { return base.OnAccountLimit; } }

		/// <summary>
		/// Gets the usePriceLevel
		/// our customer table is a union whereas this field is stored on 
		/// the consignment customer not the store customer so I need
		/// to fill in the correct value
		/// </summary>
		public System.Nullable<bool> usePriceLevel
		{
			// Follows the same parent-first rule, applied to UsePriceLevel.
			get
			{
				try
				{
					if (ParentCustCode.HasValue)
					{
						return Customer.UsePriceLevel;
					}
				}
				catch { }
				return base.UsePriceLevel;
			}
		}
		#endregion

	#endregion
	
 
  } // End class


  /// <summary>
  /// Exposes the table mapping for the Customer table without needing an existing table instance.
  /// </summary>
  public class CustomerDT : CustomerDataTable
  {
	public static global::IdeaBlade.Persistence.TableMappingInfo GetMapping()
	{
		// A new table is built on each call only to produce the mapping, and it is then discarded.
		global::Model.CustomerDT dt = new global::Model.CustomerDT();
		return dt.CreateTableMappingInfo();
	}
   } // End class                    


} // End namespace
