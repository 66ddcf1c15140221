using System;
using System.Xml.Serialization;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

namespace Model {
  ///<summary>
  /// There are no comments for SOPayment in the schema.
  ///</summary>
  [Serializable()]
  public sealed class SOPayment : SOPaymentDataRow {

    /// <summary>
    /// Wrapper around <c>PersistenceManager.CreateEntity</c> method to create a new SOPayment.
    /// </summary>
    /// <param name="pPersMgr">The instance of the <c>PersistenceManager</c> to use.</param>
    /// <param name="amount">A new value for Amount.</param>
    /// <param name="companyCode">A new value for CompanyCode.</param>
    /// <param name="locationId">A new value for LocationId.</param>
    /// <param name="soId">A new value for SOId.</param>
    /// <param name="tenderId">A new value for TenderId.</param>
    /// <param name="tenderType">A new value for TenderType.</param>
    /// <param name="tax">A new value for Tax.</param>
    public static SOPayment Create(PersistenceManager pPersMgr, decimal amount, Nullable<long> companyCode, string locationId, Nullable<long> soId, Nullable<long> tenderId, string tenderType, decimal tax = 0) {
       // The entity comes from the manager's factory so it is typed for this manager's SOPayment
       // table; a plain constructor would produce a row the manager does not own.
       SOPayment oSOPayment = (SOPayment) pPersMgr.CreateEntity(typeof(SOPayment));
       // The Id is generated before AddToManager so the entity is never cached under an empty key.
       pPersMgr.GenerateId(oSOPayment, SOPaymentDataRow.IdEntityColumn);
       // Fields are assigned only after the entity joins the manager, so every later assignment is
       // tracked as a change on an attached row.
       oSOPayment.AddToManager();
       oSOPayment.Amount = amount;
       oSOPayment.CompanyCode = companyCode;
       // A new payment always starts as not voided with an empty OfflineCardType and no
       // PaymentDate, whatever the caller passes.
       oSOPayment.IsVoided = false;
       oSOPayment.LocationId = locationId;
       oSOPayment.OfflineCardType = "";
       oSOPayment.PaymentDate = null;
       oSOPayment.SOId = soId;
       oSOPayment.Tax = tax;
       oSOPayment.TenderId = tenderId;
       oSOPayment.TenderType = tenderType;
       return oSOPayment;
    }

    #region Private Constructors

    // Use SOPayment.Create to create new instances instead.
    private SOPayment() : this(null) { }

    #endregion

    // Invoke the RowBuilder constructor from any generated or partial subclasses.
    public SOPayment(DataRowBuilder pRowBuilder) : base(pRowBuilder) {}

    #region Implementation of virtual properties


    /// <summary>
    /// The order's inventory group; null when the order has none.
    /// </summary>
    public long? InvGroupId {
       get { return SOHeader.InvGroupId; }
    }


    /// <summary>
    /// A missing store name becomes an empty string, so callers never receive null here.
    /// </summary>
    public string StoreName {
      get { return SOHeader.StoreName ?? String.Empty; }
    }


    public string WkstName {
      get { return SOHeader.WkstName ?? String.Empty; }
    }


    #endregion

  }
}
