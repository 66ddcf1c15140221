/*
 * Represents one sales-order line as a persistence entity row. Both Create overloads follow the
 * same order: create the entity through the PersistenceManager, generate its Id, and add it to the
 * manager, and only then give every field a starting value. The read-only properties either pull
 * display values from the related Inventory, SOHeader, Employee and SaleCouponHeader rows,
 * swallowing any exception into "" or null, or treat null quantities and prices as zero.
 */
#region

using System;
using IdeaBlade.Persistence;
using IdeaBlade.Rdb;
using IdeaBlade.Util;
using AppHelper;

#endregion

namespace Model
{
    [Serializable]
    public sealed class SODetail : SODetailDataRow
    {
        #region Factory methods

        private SODetail() : this(null)
        {
        }

        public SODetail(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        /// <summary>
        /// Every money and quantity field starts at 0, Notes at "", and every link and date field
        /// at null, so the new row has no null arithmetic fields.
        /// </summary>
        public static SODetail Create(PersistenceManager pPersMgr, long? companyCode)
        {
            var lSODetail = (SODetail) pPersMgr.CreateEntity(typeof (SODetail));
            pPersMgr.GenerateId(lSODetail, IdEntityColumn);
            lSODetail.AddToManager();

            lSODetail.CompanyCode = companyCode;
            lSODetail.Cost = 0;
            lSODetail.DiscAmt = 0;
            lSODetail.DiscPerc = 0;
            lSODetail.EmployeeId = null;
            lSODetail.ExtPrice = 0;
            lSODetail.FlashDescription = null;
            lSODetail.FlashItemNum = null;
            lSODetail.ItemNum = null;
            lSODetail.Notes = "";
            lSODetail.OrderCompleteDate = null;
            lSODetail.OrigPrice = 0;
            lSODetail.Price = 0;
            lSODetail.QtyDue = 0;
            lSODetail.QtyReceived = 0;
            lSODetail.QtyReturned = 0;
            lSODetail.Quantity = 0;
            lSODetail.ReturnQty = 0;
            lSODetail.SaleCouponId = null;
            lSODetail.SOId = null;
            return lSODetail;
        }

        /// <summary>
        /// Same as the other overload, except that ItemNum and Quantity come from the arguments.
        /// </summary>
        public static SODetail Create(PersistenceManager pPersMgr, long? companyCode, long ItemNum, decimal qty) 
        {
            var lSODetail = (SODetail) pPersMgr.CreateEntity(typeof (SODetail));
            pPersMgr.GenerateId(lSODetail, IdEntityColumn);
            lSODetail.AddToManager();

            lSODetail.CompanyCode = companyCode;
            lSODetail.Cost = 0;
            lSODetail.DiscAmt = 0;
            lSODetail.DiscPerc = 0;
            lSODetail.EmployeeId = null;
            lSODetail.ExtPrice = 0;
            lSODetail.FlashDescription = null;
            lSODetail.FlashItemNum = null;
            lSODetail.ItemNum = ItemNum;
            lSODetail.Notes = "";
            lSODetail.OrderCompleteDate = null;
            lSODetail.OrigPrice = 0;
            lSODetail.Price = 0;
            lSODetail.QtyDue = 0;
            lSODetail.QtyReceived = 0;
            lSODetail.QtyReturned = 0;
            // The decimal-to-long cast drops the fraction toward zero, so 2.7 becomes 2 and -1.5
            // becomes -1. A value outside the long range throws OverflowException.
            lSODetail.Quantity = (long)qty;
            lSODetail.ReturnQty = 0;
            lSODetail.SaleCouponId = null;
            lSODetail.SOId = null;
            return lSODetail;
        }

        #endregion

        #region Expr Properties

        /// <summary>
        /// Any exception raised while reading the related Inventory row yields "" rather than
        /// propagating to the caller.
        /// </summary>
        public string Category
        {
            get
            {
                try {
                    return Inventory.CategoryName;
                }
                catch {
                    return "";
                }
            }
        }

        public string DepartmentName
        {
            get
            {
                try {
                    return Inventory.DepartmentName;
                } catch {
                    return "";
                }
            }
        }

        /// <summary>
        /// A non-empty FlashDescription wins even when ItemNum is set. For example, "Gift wrap" is
        /// returned as is, while null or "" falls back to the Inventory description only when
        /// ItemNum is non-null.
        /// </summary>
        public string Description
        {
            get
            {
                if(FlashDescription != null && FlashDescription!="")
                    return FlashDescription;
                else if (ItemNum != null)
                {
                    try {
                        return Inventory.Description;
                    }
                    catch {
                        return "";
                    }
                }
                else return "";
            }
        }
        /// <summary>
        /// Unlike the string properties, a failed SOHeader lookup gives null here, not "".
        /// </summary>
        public long? InvGroupId
        {
            get
            {
                try {
                    return SOHeader.InvGroupId;
                } catch {
                    return null;
                }
            }
        }

        public string EmployeeUsername
        {
            get
            {
                try { 
                    return Employee.UserName; 
                }
                catch { 
                    return ""; 
                }
            }
        }

        /// <summary>
        /// The coupon header is read only when SaleCouponId is set. Otherwise, or if the read
        /// throws, the result is "".
        /// </summary>
        public string SaleCouponName
        {
            get
            {
                try
                {
                    if (SaleCouponId != null)
                        return SaleCouponHeader.DisplayName;
                    return "";
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Uses the same precedence as Description: a non-empty FlashItemNum beats the Inventory
        /// Sku, which is read only when ItemNum is non-null.
        /// </summary>
        public string Sku
        {
            get
            {
                if (FlashItemNum != null && FlashItemNum != "")
                    return FlashItemNum;
                else if (ItemNum != null)
                {
                    try {
                        return Inventory.Sku;
                    }
                    catch {
                        return "";
                    }
                }
                else return "";
            }
        }

        public string StoreName
        {
            get
            {
                try { 
                    return SOHeader.StoreName; 
                }
                catch { 
                    return ""; 
                }
            }
        }

        public string WkstName
        {
            get
            {
                try { 
                    return SOHeader.WkstName; 
                }
                catch { 
                    return ""; 
                }
            }
        }

        /// <summary>
        /// A null Quantity or OrigPrice counts as 0. For example, a Quantity of 3 and an OrigPrice
        /// of 4.50 give 13.50, and a null OrigPrice gives 0.
        /// </summary>
        public decimal OrigExtPrice
        {
            get { return (Quantity ?? 0)*(OrigPrice ?? 0); }
        }

        /// <summary>
        /// Kept only in memory on this object. It is not among the table's mapped columns.
        /// </summary>
        public long QtyComboMarked { get; set; }
        /// <summary>
        /// Both operands are null-coalesced to 0. For example, a Quantity of 5 and a QtyDelivered
        /// of 2 give 3, and a null Quantity with 2 delivered gives -2.
        /// </summary>
        public long QtyDeliverable {
            get { return quantity - qtyDelivered; }
        }
        public long qtyDelivered
        {
            get { return QtyDelivered ?? 0; }
        }

        public int QtySaleMarked { get; set; }

        long quantity
        {
            get { return Quantity ?? 0; }
        }
        #endregion

    }
}
