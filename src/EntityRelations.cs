/*
 * Defines every link between entity types as a static EntityRelation built from a name, one type
 * and column, and then a second type and column. Each name joins the two type names, and the first
 * column is the first type's key, as with Departments, Employee, EstimateHeader and InvGroup,
 * whose first-named column is their read-only key. For example, Departments_Inventory ties
 * Departments.DepartmentCode to Inventory.DepartmentCode. Where two types are linked more than
 * once, the later relation gets a _1 suffix and uses a different column on the second type.
 * Columns are named by strings, so they must match the mapped column names exactly, and a rename
 * is not caught at compile time.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace Model
{
  /// <summary>
  /// Static readonly fields are built once, when the class is first used, and are shared by all
  /// callers; no instance of the class exists.
  /// </summary>
  public static class EntityRelations
  {
    /// <summary>
    /// Addresses reaches ZipCodes through a ZipId column that has the same name on both sides.
    /// </summary>
    public static readonly EntityRelation ZipCodes_Addresses = new EntityRelation("ZipCodes_Addresses", typeof(ZipCodes), "ZipId", typeof(Addresses), "ZipId");
    public static readonly EntityRelation Addresses_Customer = new EntityRelation("Addresses_Customer", typeof(Addresses), "AddressId", typeof(Customer), "AddressId");
    /// <summary>
    /// Self-relation: a Customer's ParentCustCode holds another Customer's CustomerCode, so
    /// customers form parent-child chains within one type.
    /// </summary>
    public static readonly EntityRelation Customer_Customer = new EntityRelation("Customer_Customer", typeof(Customer), "CustomerCode", typeof(Customer), "ParentCustCode");
    /// <summary>
    /// InvGroup_Customer and InvGroup_Customer_1 both start at InvGroupId but land on different
    /// Customer columns, InvGroupIdCreate and InvGroupIdLast, so one customer can point at two
    /// groups.
    /// </summary>
    public static readonly EntityRelation InvGroup_Customer = new EntityRelation("InvGroup_Customer", typeof(InvGroup), "InvGroupId", typeof(Customer), "InvGroupIdCreate");
    public static readonly EntityRelation InvGroup_Customer_1 = new EntityRelation("InvGroup_Customer_1", typeof(InvGroup), "InvGroupId", typeof(Customer), "InvGroupIdLast");
    public static readonly EntityRelation Categories_Inventory = new EntityRelation("Categories_Inventory", typeof(Categories), "CategoryCode", typeof(Inventory), "CategoryCode");
    /// <summary>
    /// DepartmentCode here is the read-only key exposed by DepartmentsDataRow.
    /// </summary>
    public static readonly EntityRelation Departments_Inventory = new EntityRelation("Departments_Inventory", typeof(Departments), "DepartmentCode", typeof(Inventory), "DepartmentCode");
    /// <summary>
    /// A second self-relation: an Inventory row's StyleParentItemNum holds the ItemNum of another
    /// Inventory row.
    /// </summary>
    public static readonly EntityRelation Inventory_Inventory = new EntityRelation("Inventory_Inventory", typeof(Inventory), "ItemNum", typeof(Inventory), "StyleParentItemNum");
    public static readonly EntityRelation InvGroup_CompanyLocation = new EntityRelation("InvGroup_CompanyLocation", typeof(InvGroup), "InvGroupId", typeof(CompanyLocation), "InvGroupId");
    public static readonly EntityRelation CompanyLocation_ReceiptHeader = new EntityRelation("CompanyLocation_ReceiptHeader", typeof(CompanyLocation), "LocationId", typeof(ReceiptHeader), "LocationId");
    public static readonly EntityRelation Customer_ReceiptHeader = new EntityRelation("Customer_ReceiptHeader", typeof(Customer), "CustomerCode", typeof(ReceiptHeader), "CustomerCode");
    /// <summary>
    /// The Employee key lands on ReceiptHeader.CreatedBy, a column not named after the key, so the
    /// second column string cannot be derived from the first.
    /// </summary>
    public static readonly EntityRelation Employee_ReceiptHeader = new EntityRelation("Employee_ReceiptHeader", typeof(Employee), "EmployeeId", typeof(ReceiptHeader), "CreatedBy");
    /// <summary>
    /// EstimateHeader's key is named Id, so the second column, EstimateHeaderId, carries the type
    /// name instead; ServiceHeader uses the same column name below.
    /// </summary>
    public static readonly EntityRelation EstimateHeader_ReceiptHeader = new EntityRelation("EstimateHeader_ReceiptHeader", typeof(EstimateHeader), "Id", typeof(ReceiptHeader), "EstimateHeaderId");
    public static readonly EntityRelation SaleCouponHeader_ReceiptHeader = new EntityRelation("SaleCouponHeader_ReceiptHeader", typeof(SaleCouponHeader), "Id", typeof(ReceiptHeader), "SaleCouponId");
    /// <summary>
    /// ReceiptHeader's Id is the parent of three types, ReceiptDetail, ReceiptTender and
    /// ReceiptStaff, each linked through a ReceiptId column.
    /// </summary>
    public static readonly EntityRelation ReceiptHeader_ReceiptDetail = new EntityRelation("ReceiptHeader_ReceiptDetail", typeof(ReceiptHeader), "Id", typeof(ReceiptDetail), "ReceiptId");
    public static readonly EntityRelation ReceiptHeader_ReceiptTender = new EntityRelation("ReceiptHeader_ReceiptTender", typeof(ReceiptHeader), "Id", typeof(ReceiptTender), "ReceiptId");
    public static readonly EntityRelation ReceiptHeader_ReceiptStaff = new EntityRelation("ReceiptHeader_ReceiptStaff", typeof(ReceiptHeader), "Id", typeof(ReceiptStaff), "ReceiptId");
    public static readonly EntityRelation Employee_SODetail = new EntityRelation("Employee_SODetail", typeof(Employee), "EmployeeId", typeof(SODetail), "EmployeeId");
    public static readonly EntityRelation Inventory_SODetail = new EntityRelation("Inventory_SODetail", typeof(Inventory), "ItemNum", typeof(SODetail), "ItemNum");
    public static readonly EntityRelation SOHeader_SODetail = new EntityRelation("SOHeader_SODetail", typeof(SOHeader), "Id", typeof(SODetail), "SOId");
    public static readonly EntityRelation SaleCouponHeader_SODetail = new EntityRelation("SaleCouponHeader_SODetail", typeof(SaleCouponHeader), "Id", typeof(SODetail), "SaleCouponId");
    public static readonly EntityRelation CompanyLocation_SOHeader = new EntityRelation("CompanyLocation_SOHeader", typeof(CompanyLocation), "LocationId", typeof(SOHeader), "LocationId");
    public static readonly EntityRelation Customer_SOHeader = new EntityRelation("Customer_SOHeader", typeof(Customer), "CustomerCode", typeof(SOHeader), "CustomerCode");
    /// <summary>
    /// Employee_SOHeader and Employee_SOHeader_1 both use EmployeeId, and the suffix tells apart
    /// the SOHeader columns EmployeeId and CashierId.
    /// </summary>
    public static readonly EntityRelation Employee_SOHeader = new EntityRelation("Employee_SOHeader", typeof(Employee), "EmployeeId", typeof(SOHeader), "EmployeeId");
    public static readonly EntityRelation Employee_SOHeader_1 = new EntityRelation("Employee_SOHeader_1", typeof(Employee), "EmployeeId", typeof(SOHeader), "CashierId");
    public static readonly EntityRelation InvGroup_SOHeader = new EntityRelation("InvGroup_SOHeader", typeof(InvGroup), "InvGroupId", typeof(SOHeader), "InvGroupId");
    public static readonly EntityRelation SaleCouponHeader_SOHeader = new EntityRelation("SaleCouponHeader_SOHeader", typeof(SaleCouponHeader), "Id", typeof(SOHeader), "SaleCouponId");
    /// <summary>
    /// SOHeader's Id is referenced from four types, SODetail, POHeader, SOPayment and
    /// TransferHeader, each through an SOId column.
    /// </summary>
    public static readonly EntityRelation SOHeader_POHeader = new EntityRelation("SOHeader_POHeader", typeof(SOHeader), "Id", typeof(POHeader), "SOId");
    public static readonly EntityRelation SOHeader_SOPayment = new EntityRelation("SOHeader_SOPayment", typeof(SOHeader), "Id", typeof(SOPayment), "SOId");
    public static readonly EntityRelation CompanyLocation_SOPayment = new EntityRelation("CompanyLocation_SOPayment", typeof(CompanyLocation), "LocationId", typeof(SOPayment), "LocationId");
    public static readonly EntityRelation SOHeader_TransferHeader = new EntityRelation("SOHeader_TransferHeader", typeof(SOHeader), "Id", typeof(TransferHeader), "SOId");
    public static readonly EntityRelation Employee_TransferHeader = new EntityRelation("Employee_TransferHeader", typeof(Employee), "EmployeeId", typeof(TransferHeader), "EmployeeId");
    public static readonly EntityRelation CompanyLocation_ServiceHeader = new EntityRelation("CompanyLocation_ServiceHeader", typeof(CompanyLocation), "LocationId", typeof(ServiceHeader), "LocationId");
    public static readonly EntityRelation Customer_ServiceHeader = new EntityRelation("Customer_ServiceHeader", typeof(Customer), "CustomerCode", typeof(ServiceHeader), "CustomerCode");
    public static readonly EntityRelation Employee_ServiceHeader = new EntityRelation("Employee_ServiceHeader", typeof(Employee), "EmployeeId", typeof(ServiceHeader), "EmployeeId");
    /// <summary>
    /// TechnicianCode receives an EmployeeId, so on ServiceHeader both this column and the plain
    /// EmployeeId column point at Employee rows.
    /// </summary>
    public static readonly EntityRelation Employee_ServiceHeader_1 = new EntityRelation("Employee_ServiceHeader_1", typeof(Employee), "EmployeeId", typeof(ServiceHeader), "TechnicianCode");
    public static readonly EntityRelation EstimateHeader_ServiceHeader = new EntityRelation("EstimateHeader_ServiceHeader", typeof(EstimateHeader), "Id", typeof(ServiceHeader), "EstimateHeaderId");
    public static readonly EntityRelation InvGroup_ServiceHeader = new EntityRelation("InvGroup_ServiceHeader", typeof(InvGroup), "InvGroupId", typeof(ServiceHeader), "InvGroupId");
    public static readonly EntityRelation ServiceObject_ServiceHeader = new EntityRelation("ServiceObject_ServiceHeader", typeof(ServiceObject), "Id", typeof(ServiceHeader), "ServiceObjectId");
    /// <summary>
    /// ServiceHeader's Id feeds ServiceDetail, ServiceTender and ServiceWork through a ServiceId
    /// column.
    /// </summary>
    public static readonly EntityRelation ServiceHeader_ServiceDetail = new EntityRelation("ServiceHeader_ServiceDetail", typeof(ServiceHeader), "Id", typeof(ServiceDetail), "ServiceId");
    public static readonly EntityRelation ServiceHeader_ServiceTender = new EntityRelation("ServiceHeader_ServiceTender", typeof(ServiceHeader), "Id", typeof(ServiceTender), "ServiceId");
    public static readonly EntityRelation ServiceHeader_ServiceWork = new EntityRelation("ServiceHeader_ServiceWork", typeof(ServiceHeader), "Id", typeof(ServiceWork), "ServiceId");
    /// <summary>
    /// The TransferHeader pair tells source and destination groups apart, with InvGroupIdSource
    /// here and InvGroupIdDest in the _1 relation.
    /// </summary>
    public static readonly EntityRelation InvGroup_TransferHeader = new EntityRelation("InvGroup_TransferHeader", typeof(InvGroup), "InvGroupId", typeof(TransferHeader), "InvGroupIdSource");
    public static readonly EntityRelation InvGroup_TransferHeader_1 = new EntityRelation("InvGroup_TransferHeader_1", typeof(InvGroup), "InvGroupId", typeof(TransferHeader), "InvGroupIdDest");
    /// <summary>
    /// CustomerAddress is the second type in four relations, with Addresses, CompanyInfo, Customer
    /// and TaxGroups as the first, one relation each.
    /// </summary>
    public static readonly EntityRelation Addresses_CustomerAddress = new EntityRelation("Addresses_CustomerAddress", typeof(Addresses), "AddressId", typeof(CustomerAddress), "AddressId");
    public static readonly EntityRelation CompanyInfo_CustomerAddress = new EntityRelation("CompanyInfo_CustomerAddress", typeof(CompanyInfo), "CompanyCode", typeof(CustomerAddress), "Companycode");
    public static readonly EntityRelation Customer_CustomerAddress = new EntityRelation("Customer_CustomerAddress", typeof(Customer), "CustomerCode", typeof(CustomerAddress), "CustomerCode");
    public static readonly EntityRelation TaxGroups_CustomerAddress = new EntityRelation("TaxGroups_CustomerAddress", typeof(TaxGroups), "TaxGroupId", typeof(CustomerAddress), "TaxGroupId");
    /// <summary>
    /// AccountAudit is likewise tied to four types, Customer, InvGroup, CompanyLocation and
    /// Employee, each by a column named after that type's key.
    /// </summary>
    public static readonly EntityRelation Customer_AccountAudit = new EntityRelation("Customer_AccountAudit", typeof(Customer), "CustomerCode", typeof(AccountAudit), "CustomerCode");
    public static readonly EntityRelation InvGroup_AccountAudit = new EntityRelation("InvGroup_AccountAudit", typeof(InvGroup), "InvGroupId", typeof(AccountAudit), "InvGroupId");
    public static readonly EntityRelation CompanyLocation_AccountAudit = new EntityRelation("CompanyLocation_AccountAudit", typeof(CompanyLocation), "LocationId", typeof(AccountAudit), "LocationId");
    public static readonly EntityRelation Employee_AccountAudit = new EntityRelation("Employee_AccountAudit", typeof(Employee), "EmployeeId", typeof(AccountAudit), "EmployeeId");
  }
}
