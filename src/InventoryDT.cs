/*
 * Exposes the persistence table mapping, created from a new InventoryDT instance.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Util;

namespace Model
{
	public class InventoryDT : InventoryDataTable
	{
		public static TableMappingInfo GetMapping()
		{
			var dt = new InventoryDT();
			return dt.CreateTableMappingInfo();
		}
	}
}
