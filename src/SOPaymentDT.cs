namespace Model {
  using System.Data;
  using IdeaBlade.Persistence;

  ///<summary>
  /// A typed <c>DataTable</c> used to hold instances of SOPayment.
  ///</summary>
  public class SOPaymentDT : SOPaymentDataTable {
    /// <summary>
    /// A throwaway table is built only to produce its mapping; the table itself is then discarded.
    /// </summary>
    public static TableMappingInfo GetMapping() {
      SOPaymentDT dt = new SOPaymentDT();
      return dt.CreateTableMappingInfo();

    }

  }
}
