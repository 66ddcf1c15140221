-- PostgreSQL schema of the tables and views the model maps (PostgreSQL stands in for SQL Server).
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE FUNCTION getdate() RETURNS timestamp AS 'SELECT localtimestamp' LANGUAGE sql;

-- The id generator's table (its SQL names it unquoted); pool names compare case-insensitively, as on SQL Server.
CREATE COLLATION case_insensitive (provider = icu, locale = 'und-u-ks-level2', deterministic = false);
CREATE TABLE NextId (Name varchar(64) COLLATE case_insensitive PRIMARY KEY, NextId bigint NOT NULL);
INSERT INTO NextId (Name, NextId) VALUES ('GLOBAL', 1);

-- Layaway interest rates (CompanyInterestRate's SQL names it unquoted).
CREATE TABLE CompanyInterestRates (Guid uuid PRIMARY KEY DEFAULT gen_random_uuid(), CompanyCode bigint NOT NULL, LayawayInterestRate numeric(18, 6) NOT NULL);

CREATE TABLE dbo."Addresses" (
  "AddressId" bigint PRIMARY KEY,
  "Address1" text,
  "Address2" text,
  "ZipId" bigint,
  "CreateDate" timestamp,
  "ModifyDate" timestamp,
  "CompanyCode" bigint,
  "City" text,
  "State" text,
  "Country" text,
  "Zip" text,
  "ModifyDateSvr" timestamp
);

CREATE TABLE dbo."AccountAudit" (
  "Id" bigint PRIMARY KEY,
  "CompanyCode" bigint,
  "TimeStamp" timestamp,
  "CustomerCode" bigint,
  "CustomerFullName" text,
  "InvGroupId" bigint,
  "StoreName" text,
  "LocationId" text,
  "WkstName" text,
  "EmployeeId" bigint,
  "Username" text,
  "ProgramName" text,
  "PaidOffAmount" numeric,
  "IsPaidOff" boolean,
  "PaidOffDate" timestamp,
  "PaymentId" bigint,
  "PaymentInfo" text,
  "Notes" text
);

CREATE TABLE dbo."Customer" (
  "CustomerCode" bigint PRIMARY KEY,
  "Email" text,
  "Phone" text,
  "Mobile" text,
  "IsTaxExempt" boolean,
  "AccountNumber" text,
  "AddressId" bigint,
  "AllowOnAccount" boolean,
  "BillingTerms" text,
  "Children" text,
  "Company" text,
  "CompanyCode" bigint,
  "CreatedBy" bigint,
  "CustomerDiscPerc" numeric,
  "CustomerId" text,
  "CustPriceLevel" bigint,
  "DisableCash" boolean,
  "DisableCheck" boolean,
  "DisableCreditCard" boolean,
  "DisableGiftCard" boolean,
  "ExtId" text,
  "Fax" text,
  "FirstName" text,
  "GlobalDiscPerc" numeric,
  "Inactive" boolean,
  "IsCatgDisc" boolean,
  "IsGlobalDisc" boolean,
  "IsWebCustomer" boolean,
  "LastARPayment" timestamp,
  "LastName" text,
  "LastSaleDate" timestamp,
  "Loyaltyid" bigint,
  "ModifiedBy" bigint,
  "Notes" text,
  "Occupation" text,
  "OnAccountBalance" numeric,
  "OnAccountLimit" numeric,
  "ReferalName" text,
  "ReferalTypeId" bigint,
  "ResellerId" text,
  "Spouse" text,
  "StoreCredit" numeric,
  "TaxGroupId" bigint,
  "TaxOverrideReceipt" boolean,
  "TotalItemsReturned" numeric,
  "TotalItemsSold" numeric,
  "TotalReceipts" numeric,
  "TotalReceiptsCount" bigint,
  "TotalReturns" numeric,
  "TotalReturnsCount" bigint,
  "TotalSales" numeric,
  "TotalSalesCount" bigint,
  "TrackDate1" timestamp,
  "TrackDate2" timestamp,
  "TrackDate3" timestamp,
  "TrackDate4" timestamp,
  "TrackDate5" timestamp,
  "Udf1" text,
  "Udf2" text,
  "Udf3" text,
  "Udf4" text,
  "Udf5" text,
  "Udf6" text,
  "Udf7" text,
  "Udf8" text,
  "UsePriceLevel" boolean,
  "WebGUID" text,
  "WebId" text,
  "InvGroupIdCreate" bigint,
  "InvGroupIdLast" bigint,
  "ParentCustCode" bigint
);

CREATE TABLE dbo."Departments" (
  "DepartmentCode" bigint PRIMARY KEY,
  "Description" text,
  "CompanyCode" bigint,
  "IsTaxable" boolean
);

CREATE TABLE dbo."Inventory" (
  "ItemNum" bigint PRIMARY KEY,
  "Description" text,
  "Sku" char(20),
  "AllowSales" boolean,
  "AllowSalesOrder" boolean,
  "AllowServiceOrder" boolean,
  "AllowStorePrice" boolean,
  "ApplyRestockingFee" boolean,
  "Attribute" text,
  "Attribute2" text,
  "Attribute2Locked" boolean,
  "AttributeLocked" boolean,
  "CompanyCode" bigint,
  "Cost" numeric,
  "CostLocked" boolean,
  "DefaultReturnType" text,
  "Description2" text,
  "Description2Locked" boolean,
  "Description3" text,
  "Description3Locked" boolean,
  "Description4" text,
  "Description4Locked" boolean,
  "DescriptionLocked" boolean,
  "EmpSpiffAmt" numeric,
  "EnforceSN" boolean,
  "Inactive" boolean,
  "InactiveLocked" boolean,
  "InitialPriceLocked" boolean,
  "IsARPayment" boolean,
  "IsFlashItem" boolean,
  "IsFoodItem" boolean,
  "IsKit" boolean,
  "IsNonInventory" boolean,
  "IsPackage" boolean,
  "IsStyleMainItem" boolean,
  "IsTaxable" boolean,
  "IsUOMSubItem" boolean,
  "IsWebItem" boolean,
  "IsWebOnly" boolean,
  "Max" integer,
  "MfgPartNum" text,
  "Min" integer,
  "MinPrice" numeric,
  "MsrpLocked" boolean,
  "Noncommission" boolean,
  "Nondiscount" boolean,
  "NonReturnable" boolean,
  "Notes" text,
  "NotesInternal" text,
  "Price" numeric,
  "PriceLocked" boolean,
  "QtyPricing" text,
  "SellByWeight" boolean,
  "SellByWeightUnit" text,
  "Size" text,
  "SizeLocked" boolean,
  "StaticPriceFlag" boolean,
  "Udf1" text,
  "Udf2" text,
  "Udf3" text,
  "Udf4" text,
  "Udf5" text,
  "UOMDescription" text,
  "UseQtyPricing" boolean,
  "UseUnitOfMeasure" boolean,
  "UseUOMPrompt" boolean,
  "VendorItemNum" text,
  "ModifyDate" timestamp,
  "CreateDate" timestamp,
  "StyleParentItemNum" bigint,
  "CategoryCode" bigint,
  "DepartmentCode" bigint,
  "CreateUser" text,
  "Msrp" numeric,
  "PriceLevel1" numeric,
  "PriceLevel2" numeric,
  "PriceLevel3" numeric,
  "PriceLevel4" numeric,
  "PriceLevel5" numeric,
  "Vendor" text
);

CREATE TABLE dbo."ReceiptHeader" (
  "Id" bigint PRIMARY KEY,
  "LocationId" text,
  "ReceiptNum" bigint,
  "ReceiptType" bigint,
  "ReceiptDateTime" timestamp,
  "Tax" numeric,
  "SubTotal" numeric,
  "Total" numeric,
  "ModifyDate" timestamp,
  "ChangeDue" numeric,
  "TenderAmount" numeric,
  "OrigRecId" bigint,
  "DiscPerc" numeric,
  "CustomerCode" bigint,
  "CreateDate" timestamp,
  "TotalSales" numeric,
  "TotalARPayments" numeric,
  "CompanyCode" bigint,
  "EstimateHeaderId" bigint,
  "CreatedBy" bigint,
  "OrigSoId" bigint,
  "ReceiptDiscAmt" numeric,
  "SaleCouponId" bigint,
  "RestockingFee" numeric,
  "HasBeenHeld" boolean,
  "Notes1" text,
  "Notes2" text,
  "Notes3" text,
  "Notes4" text,
  "NotesLong" text,
  "VoidBy" bigint,
  "VoidTime" timestamp,
  "VoidReason" text,
  "DiscReason" text,
  "Archived" boolean,
  "ReferalTypeId" bigint,
  "ReferalName" text,
  "isTaxInclusive" boolean,
  "LoyaltyId" bigint,
  "LoyaltyPointsEarned" numeric,
  "TaxGroupId" bigint,
  "TotalRecQty" numeric,
  "ModifyDateSvr" timestamp,
  "ShippingCharge" numeric,
  "TaxRateItems" text,
  "OfflineReceiptNumber" text,
  "DigitalSignature" text,
  "NewReceiptNum" bigint
);

CREATE TABLE dbo."SODetail" (
  "Id" bigint PRIMARY KEY,
  "SOId" bigint,
  "ItemNum" bigint,
  "Quantity" bigint,
  "Price" numeric,
  "ExtPrice" numeric,
  "QtyReceived" numeric,
  "QtyDue" numeric,
  "CreateDate" timestamp,
  "ModifyDate" timestamp,
  "CompanyCode" bigint,
  "OrderCompleteDate" timestamp,
  "ReturnQty" numeric,
  "QtyReturned" numeric,
  "Notes" text,
  "FlashDescription" text,
  "FlashItemNum" text,
  "DiscAmt" numeric,
  "OrigPrice" numeric,
  "Cost" numeric,
  "EmployeeId" bigint,
  "SaleCouponId" bigint,
  "DiscPerc" numeric,
  "ModifyDateSvr" timestamp,
  "TaxRateItems" text,
  "QtyDelivered" bigint
);

CREATE TABLE dbo."SOHeader" (
  "Id" bigint PRIMARY KEY,
  "InvGroupId" bigint,
  "CompanyCode" bigint,
  "CustNotes" text,
  "CustTerms" text,
  "Notes1" text,
  "Notes2" text,
  "Notes3" text,
  "Notes4" text,
  "NotesLong" text,
  "LocationId" text,
  "SONum" bigint,
  "BillToAddressId" bigint,
  "CashierId" bigint,
  "EmployeeId" bigint,
  "TaxGroupId" bigint,
  "CustomerCode" bigint,
  "VendorId" bigint,
  "EstimateHeaderId" bigint,
  "ShipToAddressId" bigint,
  "SaleCouponId" bigint,
  "DropShip" boolean,
  "FillThroughPO" boolean,
  "IsInvoice" boolean,
  "IsTaxInclusive" boolean,
  "IsVoided" boolean,
  "OrderComplete" boolean,
  "UseReserved" boolean,
  "RequestFill" boolean,
  "ShipToCustomer" boolean,
  "ReceiptDiscAmt" numeric,
  "SoDiscAmt" numeric,
  "SubTotal" numeric,
  "Tax" numeric,
  "Total" numeric,
  "OrderDate" timestamp,
  "OrderDueDate" timestamp,
  "OrderCompleteDate" timestamp
);

CREATE TABLE dbo."SOPayment" (
  "Id" bigint PRIMARY KEY,
  "SOId" bigint,
  "Amount" numeric,
  "PaymentDate" timestamp,
  "TenderId" bigint,
  "TenderType" text,
  "CreateDate" timestamp,
  "ModifyDate" timestamp,
  "Tax" numeric,
  "CompanyCode" bigint,
  "LocationId" text,
  "isVoided" boolean,
  "OfflineCardType" text,
  "ModifyDateSvr" timestamp
);

CREATE TABLE dbo."ServiceHeader" (
  "Id" bigint PRIMARY KEY,
  "CompanyCode" bigint,
  "LocationId" text,
  "ServiceNum" bigint,
  "InvGroupId" bigint,
  "CustomerCode" bigint,
  "ModifyDate" timestamp,
  "StartDate" timestamp,
  "CompleteDate" timestamp,
  "isComplete" boolean,
  "EmployeeId" bigint,
  "Comments" text,
  "SubTotalEstimate" numeric,
  "SubTotalActual" numeric,
  "TaxEstimate" numeric,
  "TaxActual" numeric,
  "TotalEstimate" numeric,
  "TotalActual" numeric,
  "ServiceObjectId" bigint,
  "EstimateHeaderId" bigint,
  "TechnicianCode" bigint,
  "EstCompleteDate" timestamp,
  "Status" text,
  "PriorityLevel" integer,
  "isTaxInclusive" boolean,
  "ReceiptDiscAmt" numeric,
  "SaleCouponId" bigint,
  "isVoided" boolean,
  "StatusModifyDate" timestamp,
  "isPoGenerated" boolean,
  "TaxGroupId" bigint,
  "ModifyDateSvr" timestamp,
  "TaxRateItems" text,
  "UseReserved" boolean
);

CREATE TABLE dbo."TransferHeader" (
  "TransferId" bigint PRIMARY KEY,
  "TransferNum" text,
  "CompanyCode" bigint,
  "InvGroupIdSource" bigint,
  "InvGroupIdDest" bigint,
  "TransferDateTime" timestamp,
  "EmployeeId" bigint,
  "CreatedBy" bigint,
  "isReceived" boolean,
  "Comment" text,
  "isCanceled" boolean,
  "SOId" bigint,
  "isShipped" boolean,
  "isPOHold" boolean,
  "CreateDate" timestamp,
  "ModifyDate" timestamp,
  "ShipTimeStamp" timestamp,
  "ShipUser" bigint,
  "ReceiveTimeStamp" timestamp,
  "ReceiveUser" bigint,
  "WebOrderId" bigint,
  "PoHeaderId" bigint,
  "isDefectiveShipment" boolean,
  "Freight" numeric,
  "TotalCost" numeric,
  "Notes" text,
  "ModifyDateSvr" timestamp,
  "ShipStationRefId" text,
  "ShipStationTrackingNum" text,
  "ShipStationUrl" text,
  "ShipStationCarrier" text,
  "ItemDimensions" text,
  "ItemWeight" numeric,
  "ServiceId" bigint
);

CREATE TABLE dbo."TransferDetail" (
  "Id" bigint PRIMARY KEY,
  "TransferId" bigint,
  "CompanyCode" bigint,
  "ItemNum" bigint,
  "Quantity" numeric,
  "CreateDate" timestamp,
  "ModifyDate" timestamp,
  "OrigQuantity" numeric,
  "StyleMainItemHandled" boolean,
  "Cost" numeric,
  "RsvdQty" numeric,
  "ModifyDateSvr" timestamp,
  "ItemDimensions" text,
  "ItemWeight" numeric
);

CREATE TABLE dbo."ZipCodes" (
  "ZipId" bigint PRIMARY KEY,
  "City" text,
  "State" text,
  "Zip" text,
  "Country" text
);

CREATE TABLE dbo."InvGroup" (
  "InvGroupId" bigint PRIMARY KEY,
  "DisplayName" text,
  "Address1" text,
  "CityStateZip" text,
  "Phone" text
);

CREATE TABLE dbo."TaxGroups" (
  "TaxGroupId" bigint PRIMARY KEY
);

CREATE TABLE dbo."CompanyLocation" (
  "LocationId" text PRIMARY KEY,
  "Address1" text,
  "Address2" text,
  "City" text,
  "State" text,
  "Zip" text,
  "Country" text,
  "StoreName" text,
  "StoreNum" text,
  "InvGroupId" bigint,
  "ReceiptDiscLine" integer
);

CREATE TABLE dbo."Employee" (
  "EmployeeId" bigint PRIMARY KEY,
  "UserName" text,
  "FullName" text
);

CREATE TABLE dbo."EstimateHeader" (
  "Id" bigint PRIMARY KEY,
  "EstimateNum_Wkst" text
);

CREATE TABLE dbo."SaleCouponHeader" (
  "Id" bigint PRIMARY KEY,
  "DisplayName" text
);

CREATE TABLE dbo."ReceiptDetail" (
  "Id" bigint PRIMARY KEY,
  "ReceiptId" bigint,
  "Quantity" numeric,
  "OrigPrice" numeric,
  "ExtPrice" numeric
);

CREATE TABLE dbo."ReceiptTender" (
  "Id" bigint PRIMARY KEY,
  "ReceiptId" bigint
);

CREATE TABLE dbo."ReceiptStaff" (
  "Id" bigint PRIMARY KEY,
  "ReceiptId" bigint
);

CREATE TABLE dbo."Categories" (
  "CategoryCode" bigint PRIMARY KEY,
  "Description" text
);

CREATE TABLE dbo."POHeader" (
  "Id" bigint PRIMARY KEY,
  "SOId" bigint,
  "Status" text
);

CREATE TABLE dbo."ServiceDetail" (
  "Id" bigint PRIMARY KEY,
  "ServiceId" bigint,
  "DiscAmount" numeric,
  "ExtCost" numeric
);

CREATE TABLE dbo."ServiceWork" (
  "Id" bigint PRIMARY KEY,
  "ServiceId" bigint,
  "DiscAmount" numeric,
  "LaborCostExt" numeric,
  "IsCompleted" boolean
);

CREATE TABLE dbo."ServiceTender" (
  "Id" bigint PRIMARY KEY,
  "ServiceId" bigint,
  "Amount" numeric
);

CREATE TABLE dbo."ServiceObject" (
  "Id" bigint PRIMARY KEY,
  "ItemDescriptor1" text,
  "ItemDescriptor2" text,
  "ItemDescriptor3" text,
  "ItemDescriptor4" text,
  "ItemDescriptor5" text
);

CREATE TABLE dbo."CustomerAddress" (
  "Id" bigint PRIMARY KEY,
  "CustomerCode" bigint,
  "AddressId" bigint,
  "Companycode" bigint,
  "TaxGroupId" bigint,
  "Nickname" varchar(50)
);

CREATE TABLE dbo."CompanyInfo" (
  "CompanyCode" bigint PRIMARY KEY,
  "AwsParams" text,
  "ItemWeightUnit" varchar(50),
  "WebItemReqFields" text,
  "EnableVouchers" boolean
);

CREATE TABLE dbo."DB_Version" (
  "Id" bigint PRIMARY KEY,
  "Version" bigint,
  "TimeStamp" timestamp
);

CREATE TABLE dbo."DB_Upgrade" (
  "Id" bigint PRIMARY KEY,
  "Version" bigint,
  "TimeStamp" timestamp,
  "UpgradeScript" text
);

CREATE VIEW dbo."InvSearchView" AS
SELECT i."ItemNum", i."Attribute", i."Attribute2", c."Description" AS "Category", i."CompanyCode", i."Cost", i."CreateUser", d."Description" AS "Department", i."Description", i."Description2", i."Description3", i."Description4", i."Inactive", i."IsARPayment", i."IsFlashItem", i."IsStyleMainItem", i."IsTaxable", i."Max", i."MfgPartNum", i."Min", i."Msrp", i."Price", i."PriceLevel1", i."PriceLevel2", i."PriceLevel3", i."PriceLevel4", i."PriceLevel5", i."Size", i."Sku", i."Udf1", i."Udf2", i."Udf3", i."Udf4", i."Udf5", i."Vendor", i."VendorItemNum"
FROM dbo."Inventory" i
LEFT JOIN dbo."Categories" c ON c."CategoryCode" = i."CategoryCode"
LEFT JOIN dbo."Departments" d ON d."DepartmentCode" = i."DepartmentCode";

CREATE VIEW dbo."ReceiptSummaryView" AS
SELECT h."CompanyCode", trim(coalesce(l."StoreNum", '')) || '-' || h."ReceiptNum" AS "RecNumFull", l."StoreNum",
  h."ReceiptNum", h."ReceiptDateTime", h."SubTotal", h."Tax", h."Total",
  (SELECT coalesce(sum(-d."Quantity"), 0) FROM dbo."ReceiptDetail" d WHERE d."ReceiptId" = h."Id" AND d."Quantity" < 0) AS "ReturnQty",
  l."InvGroupId", h."LocationId"
FROM dbo."ReceiptHeader" h
LEFT JOIN dbo."CompanyLocation" l ON l."LocationId" = h."LocationId";
