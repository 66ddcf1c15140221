/*
 * Builds table mapping info by creating a new table instance and returning that instance's
 * mapping.
 */
#region

using IdeaBlade.Persistence;
using IdeaBlade.Util;

#endregion

namespace Model
{
    public class SODetailDT : SODetailDataTable
    {
        public static TableMappingInfo GetMapping()
        {
            var lSODetailDT = new SODetailDT();
            return lSODetailDT.CreateTableMappingInfo();
        }
    }
}
