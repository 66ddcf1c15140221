using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace Model {
  /// <summary>
  /// An <see cref="EntityTable"/> that contains a collection of <see cref="Addresses"/>.
  /// </summary>
  public class AddressesDT : AddressesDataTable {

    /// <summary>
    /// The mapping is built from a new empty table, so no cached instance state affects it.
    /// </summary>
    public static new TableMappingInfo GetMapping() {

      var dt = new AddressesDT();
      return dt.CreateTableMappingInfo();
    }
    public AddressesDT() : base() {
    }
  }
}
