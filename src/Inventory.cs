/*
 * Builds and describes inventory rows on top of the generated data row. Create makes a new row
 * with an id from the persistence manager and explicit defaults. Display helpers read the related
 * category, department and style parent rows, and turn any failure into an empty string. Two
 * server-side RPC methods work together: getNextSku may call getTotalCount to raise a low starting
 * number, then probes ascending numeric SKUs until one is free for the company. getTotalCount
 * counts the company's items by paging through them.
 */
using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Security.Principal;

namespace Model
{
	/// <summary>
	/// Represents an Inventory item.
	/// </summary>

	[Serializable()]
	public sealed class Inventory : InventoryDataRow
	{
		private string vendorCompany;
		private string categoryDesc;
		private string deptDesc;

		/// <summary>
		/// constructor. Required by <see cref="PersistenceManager"/>.
		/// </summary>
		 Inventory() : this(null) { }

		/// <summary>
		/// Constructor, required for correct handling of PrimaryKeys.
		/// </summary>
		/// <param name="pRowBuilder">Required parameter. Do not call this constructor, it is used by the persistence layer.</param>
		 public Inventory(System.Data.DataRowBuilder pRowBuilder) : base(pRowBuilder) {}

		/// <summary>
		/// The id is generated before the row is added to the manager. Every flag and string column
		/// then gets an explicit value, so none starts null. IsTaxable, ApplyRestockingFee and the
		/// four Allow flags default to true. ModifyDate and CreateDate each read the clock
		/// separately.
		/// </summary>
		public static Inventory Create(PersistenceManager pPersMgr, long? companyCode)
		{
			Inventory entity = (Inventory)pPersMgr.CreateEntity(typeof(Inventory));
			pPersMgr.GenerateId(entity, ItemNumEntityColumn);

			entity.AddToManager();
			entity.AllowSales = true;
			entity.AllowSalesOrder = true;
			entity.AllowServiceOrder = true;
			entity.AllowStorePrice = true;
			entity.ApplyRestockingFee = true;
			entity.Attribute = "";
			entity.Attribute2 = "";
			entity.Attribute2Locked = false;
			entity.AttributeLocked = false;
			entity.CompanyCode = companyCode;
			entity.Cost = 0;
			entity.CostLocked = false;
			entity.DefaultReturnType = "";
			entity.Description = "";
			entity.Description2 = "";
			entity.Description2Locked = false;
			entity.Description3 = "";
			entity.Description3Locked = false;
			entity.Description4 = "";
			entity.Description4Locked = false;
			entity.DescriptionLocked = false;
			entity.EmpSpiffAmt = 0;
			entity.EnforceSN = false;
			entity.Inactive = false;
			entity.InactiveLocked = false;
			entity.InitialPriceLocked = false;
			entity.IsARPayment = false;
			entity.IsFlashItem = false;
			entity.IsFoodItem = false;
			entity.IsKit = false;
			entity.IsNonInventory = false;
			entity.IsPackage = false;
			entity.IsStyleMainItem = false;
			entity.IsTaxable = true;
			entity.IsUOMSubItem = false;
			entity.IsWebItem = false;
			entity.IsWebOnly = false;
			entity.Max = 0;
			entity.MfgPartNum = "";
			entity.Min = 0;
			entity.MinPrice = 0;
			entity.MsrpLocked = false;
			entity.Noncommission = false;
			entity.Nondiscount = false;
			entity.NonReturnable = false;
			entity.Notes = "";
			entity.NotesInternal = "";
			entity.Price = 0;
			entity.PriceLocked = false;
			entity.QtyPricing = "";
			entity.SellByWeight = false;
			entity.SellByWeightUnit = "";
			entity.Size = "";
			entity.SizeLocked = false;
			entity.Sku = "";
			entity.StaticPriceFlag = false;
			entity.Udf1 = "";
			entity.Udf2 = "";
			entity.Udf3 = "";
			entity.Udf4 = "";
			entity.Udf5 = "";
			entity.UOMDescription = "";
			entity.UseQtyPricing = false;
			entity.UseUnitOfMeasure = false;
			entity.UseUOMPrompt = false;
			entity.VendorItemNum = "";
			entity.ModifyDate = DateTime.Now;
			entity.CreateDate = DateTime.Now;
			return entity;
		}

		public string VendorCompany
		{
			get { return vendorCompany; }
			set { vendorCompany = value; }
		}

		public string CategoryDesc
		{
			get { return categoryDesc; }
			set { categoryDesc = value; }
		}

		public string DeptDesc
		{
			get { return deptDesc; }
			set { deptDesc = value; }
		}

		/// <summary>
		/// Any exception while reading the related category's description gives an empty string. A
		/// null description is returned as it is.
		/// </summary>
		public string CategoryName
		{
			get
			{
				try
				{
					return this.Categories.Description;
				}
				catch
				{
					return "";
				}
			}
		}

		/// <summary>
		/// Reading the department can throw; any exception leaves the name as an empty string.
		/// </summary>
		public string DepartmentName
		{
			get
			{
				string name = "";
				try
				{
					name = this.Departments.Description;
				}
				catch { }
				return name;
			}
		}

		public long? OnHand_other { get; set; }

		/// <summary>
		/// The getter turns a null orderQty into 0, so it never returns null. Setting null still
		/// stores null.
		/// </summary>
		public decimal? OrdQty
		{
			get { return orderQty ?? 0; }
			set { orderQty = value; }
		}

		public long LocationOHQty { get; set; }

		public Nullable<decimal> orderQty { get; set; }

		public Nullable<decimal> RsvdQty { get; set; }

		public Nullable<decimal> StorePriceTemp { get; set; }


		/// <summary>
		/// Null becomes "" and whitespace is trimmed, so ExtendedSku can join the parts without
		/// null checks.
		/// </summary>
		private string attribute
		{
			get { return (Attribute ?? "").Trim(); }
		}

		private string attribute2
		{
			get { return (Attribute2 ?? "").Trim(); }
		}

		/// <summary>
		/// Uses the style parent's SKU when there is one, else the row's own trimmed Sku. Size and
		/// both attributes are appended with no separator. Example: parent "A100 ", size "M",
		/// attribute "RED", attribute2 null gives "A100MRED".
		/// </summary>
		public string ExtendedSku
		{
			get
			{
				string lSku = StyleParentSku;
				if (lSku == "")
				{
					lSku = sku;
				}
				lSku += size;
				lSku += attribute;
				lSku += attribute2;
				return lSku;
			}
		}

		private string size
		{
			get { return (Size ?? "").Trim(); }
		}

		private string sku
		{
			get { return (Sku ?? "").Trim(); }
		}

		/// <summary>
		/// Returns "" when StyleParentItemNum has no value. Otherwise it reads the related parent
		/// row's Sku; any exception or a null Sku gives "".
		/// </summary>
		public string StyleParentSku
		{
			get
			{
				if (!StyleParentItemNum.HasValue)
				{
					return "";
				}
				string MySku = "";
				try
				{
					MySku = this.Inventory.Sku;
				}
				catch
				{
				}
				return (MySku ?? "").Trim();
			}
		}

		/// <summary>
		/// pArgs[0] must unbox as a nullable long company code and pArgs[1] as a long starting
		/// number. Example: start 5 with 40 items in the company means probing begins at 40; if
		/// "40" is taken, 41 is tried next.
		/// </summary>
		[AllowRpc]
		public static object getNextSku(IPrincipal pPrincipal, PersistenceManager pPm, params object[] pArgs)
		{
			//IMPORTANT - THIS CANNOT BE DONE ON CLIENT AS THE ACTUALY LOOKUP QUERY CAN BE VERY SLOW!
			long skuNbr = 0;
			try
			{
				if (pArgs.Length != 0)
				{
					long? pCompanyCode = (long?)pArgs[0];
					skuNbr = (long)pArgs[1];
					if (skuNbr < 1200)
					{
						// getTotalCount returns 0 on failure, and then the start stays as given.
						int totalCount = (int)getTotalCount(pPrincipal, pPm, pArgs);
						if (totalCount > skuNbr)
						{
							skuNbr = totalCount;
						}
					}
					bool productExists = true;

					do
					{
						// The number is right-padded with spaces to 20 characters before the
						// equality clause. A stored SKU therefore matches only if it carries the
						// same padding.
						string pSku = skuNbr.ToString().PadRight(20);

						var rdbQuery = new RdbQuery(typeof(Inventory));
						rdbQuery.AddClause(CompanyCodeEntityColumn, EntityQueryOp.EQ, pCompanyCode);
						rdbQuery.AddClause(SkuEntityColumn, EntityQueryOp.EQ, pSku);

						var theInventory = pPm.GetEntity<Inventory>(rdbQuery, QueryStrategy.Normal);
						if (theInventory == null)
						{
							productExists = false;
						}
						else if (theInventory.IsNullEntity)
						{
							productExists = false;
						}
						else if (!theInventory.CompanyCode.HasValue)
						{
							productExists = false;
						}
						else
						{
							skuNbr++;
						}
					} while (productExists);
				}
			}
			catch
			{
				throw;
			}
			// Any exception stops the search and reaches the caller, so no number that may be
			// taken is returned; 0 is returned when no arguments were given.
			return skuNbr;
		}

		/// <summary>
		/// Counts by fetching every entity of the company. ReplaceRange keeps only the current page
		/// in the list, so each pass adds that page's size. Any exception is swallowed and the
		/// count reached so far is returned.
		/// </summary>
		[AllowRpc]
		public static object getTotalCount(IPrincipal pPrincipal, PersistenceManager pPm, params object[] pArgs)
		{
			int productCount = 0;
			try
			{
				if (pArgs.Length != 0)
				{
					long? pCompanyCode = (long?)pArgs[0];
					RdbQuery rdbQuery = new RdbQuery(typeof(Inventory));
					rdbQuery.AddClause(CompanyCodeEntityColumn, EntityQueryOp.EQ, pCompanyCode);
					EntityList<Inventory> resultsList = new EntityList<Inventory>();
					PagedRdbQuery pagedQuery = new PagedRdbQuery(rdbQuery);
					pagedQuery.PageSize = 2000;
					// Pages must not overlap, or rows on page borders would be counted twice.
					pagedQuery.PagesShouldOverlap = false;
					resultsList.ReplaceRange(pPm.GetEntities<Inventory>(pagedQuery, QueryStrategy.Normal));
					productCount = productCount + resultsList.Count;
					while (!pagedQuery.IsLastPage)
					{
						pagedQuery.NextPage();
						resultsList.ReplaceRange(pPm.GetEntities<Inventory>(pagedQuery, QueryStrategy.Normal));
						productCount = productCount + resultsList.Count;
					}
				}
			}
			catch
			{ }
			return productCount;
		}
	}
}
