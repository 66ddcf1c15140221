namespace Model {
  using IdeaBlade.Persistence;
  using IdeaBlade.Persistence.Rdb;
  using IdeaBlade.Util;
  using System.Xml.Serialization;
  
  /// <summary>
  /// Represents the strongly named DataTable class.
  ///</summary>
  public class ServiceHeaderDT : ServiceHeaderDataTable {
    
    /// <summary>
    /// Builds a throwaway table only to obtain the mapping info for ServiceHeader.
    /// </summary>
    public static TableMappingInfo GetMapping() {
      
      // create and initialize
      var table = new ServiceHeaderDT();
      return table.CreateTableMappingInfo();
    }
    
    #region Constructors

    public ServiceHeaderDT() : base() {}

    #endregion

  }
}
