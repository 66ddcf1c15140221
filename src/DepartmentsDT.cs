/*
 * Adds a factory to the Departments entity that creates, keys and registers a new department, plus
 * three flags held only in memory, and defines DepartmentsDT, a table class whose mapping can be
 * obtained statically.
 */
#pragma warning disable 1591
namespace Model {
	using System;
	using System.ComponentModel;      
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using System.Security;
	using System.Security.Principal;
	using System.Security.Permissions;
	using IdeaBlade.Util;
	using IdeaBlade.Persistence;
	using IdeaBlade.Persistence.Rdb;
	using Model; 

	/// <summary>
	/// Departments infrastructure/structure class.
	/// </summary>
	[Serializable]
	public sealed class Departments : DepartmentsDataRow {

		// Disallow calls to default ctor.
		Departments() : this(null) {}

		/// <summary>
		/// Constructs a Departments with the specifed DataRowBuilder.
		/// </summary>
		/// <remarks>
		/// End users should <b>never</b> call this ctor directly; it is public because of the
		/// way that the DataSetDataBinding object requires it.
		/// </remarks>
		/// <param name="pRowBuilder"></param>
		public Departments (System.Data.DataRowBuilder pRowBuilder)
			: base(pRowBuilder) { }
			
			
        /// <summary>
        /// Creates the entity, generates its DepartmentCode through DepartmentCodeEntityColumn, and
        /// adds it to the manager. Only then does it set Description, CompanyCode and IsTaxable,
        /// which always starts as true.
        /// </summary>
        public static Departments Create(PersistenceManager pPersMgr, long companyCode, String pDescription) {
            Departments lNewDepartments = (Departments)pPersMgr.CreateEntity( typeof( Departments ) );
            pPersMgr.GenerateId( lNewDepartments, DepartmentsDataRow.DepartmentCodeEntityColumn );
            lNewDepartments.AddToManager();
            lNewDepartments.Description = pDescription;
            lNewDepartments.CompanyCode = companyCode;
            lNewDepartments.IsTaxable = true;

            return lNewDepartments;
        }
        
        /// <summary>
        /// Plain auto-properties with no column accessor, so their values live only on this object.
        /// </summary>
        public bool? tempIsTaxable { get; set; }
        public bool? useExemption { get; set; }
        public bool isSelected { get; set; }

    }

	/// <summary>
	/// DataTable class for Departments.
	/// </summary>
	public class DepartmentsDT : DepartmentsDataTable {

		/// <summary>
		/// Builds a temporary table just to call the protected CreateTableMappingInfo, so every
		/// call returns a new mapping object.
		/// </summary>
		public static TableMappingInfo GetMapping() {
			DepartmentsDT table = new DepartmentsDT();
			return table.CreateTableMappingInfo();
		}

		public DepartmentsDT () {
		}
	}

}
#pragma warning restore 1591
