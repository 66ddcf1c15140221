/*
 * Returns the sales order header table mapping by creating a table instance and asking it.
 */
using System.Xml.Serialization;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace Model {
  public class SOHeaderDT : SOHeaderDataTable {
    public new static TableMappingInfo GetMapping() {
      var dt = new SOHeaderDT();
      return dt.CreateTableMappingInfo();
    }
  }
}
