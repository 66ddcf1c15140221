/*
 * Defines the AccountAudit entity and its table mapping for the IdeaBlade persistence layer.
 * Create builds a new audit row through a PersistenceManager: it creates the entity, asks the
 * manager for an id, adds the row to the manager, then copies the caller's values in and sets the
 * payoff fields to an unpaid state. GetMapping builds a throwaway AccountAuditDT only to read its
 * table mapping info.
 */
using System;
using System.Data.Common;
using IdeaBlade.Rdb;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace Model
{
    [Serializable]
    public sealed class AccountAudit : AccountAuditDataRow
    {
        private AccountAudit() : this(null) { }
        public AccountAudit(System.Data.DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

        /// <summary>
        /// The parameters are not all stored under their own names: displayName is written to
        /// StoreName and storeNum to WkstName.
        /// </summary>
        public static AccountAudit Create(
                        PersistenceManager pPersMgr, 
                        long companyCode, 
                        long customerCode, 
                        string custFullName,
                        long? currentInvGroupId, 
                        string displayName, 
                        string locationId, 
                        string storeNum,
                        long? employeeId, 
                        string username, 
                        string programName
                    )
                    {
                        AccountAudit aChange = 
                            (AccountAudit)pPersMgr.CreateEntity(typeof(AccountAudit));
                        // The id is requested before the row joins the manager, so the entity
                        // already holds its key value when it is added.
                        pPersMgr.GenerateId(aChange, AccountAudit.IdEntityColumn);
                        aChange.AddToManager(); 
                        aChange.CompanyCode = companyCode;
                        // DateTime.Now records the machine's local time, not UTC.
                        aChange.TimeStamp = DateTime.Now;
                        aChange.CustomerCode = customerCode;
                        aChange.CustomerFullName = custFullName;
                        aChange.InvGroupId = currentInvGroupId;
                        aChange.StoreName = displayName;
                        aChange.LocationId = locationId;
                        aChange.WkstName = storeNum;
                        aChange.EmployeeId = employeeId;
                        aChange.Username = username;
                        aChange.ProgramName = programName;
                        // The payment fields start unpaid: zero amount, no date or payment id, and
                        // empty strings rather than null for the text fields.
                        aChange.PaidOffAmount = 0.00M;
                        aChange.IsPaidOff = false;
                        aChange.PaidOffDate = null;
                        aChange.PaymentId = null;
                        aChange.PaymentInfo = "";
                        aChange.Notes = "";

                        return aChange;
                    }
}

    /// <summary>
    /// The class is the key defintion for the mapping between the underlying database columns and 
    /// the entity class properties .  
    /// </summary> 
    public class AccountAuditDT : AccountAuditDataTable
    {
        /// <summary>
        /// Gets the table mapping infomation for the specified entity.
        /// </summary>
        /// <returns>
        /// The returned <see cref="TableMappingInfo" /> has information as to
        /// the underlying database table.
        /// </returns>
        public static TableMappingInfo GetMapping()
        {
            AccountAuditDT tblInst = new AccountAuditDT();
            return tblInst.CreateTableMappingInfo();
        }


    }
}
