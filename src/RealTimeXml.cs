using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Data.SqlClient;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public partial class RealTimeXml
{

    private RealTimeInvQtyUpdate[] invQtyUpdateField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("InvQtyUpdate")]
    public RealTimeInvQtyUpdate[] InvQtyUpdate
    {
        get
        {
            return this.invQtyUpdateField;
        }
        set
        {
            this.invQtyUpdateField = value;
        }
    }
}


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public partial class RealTimeInvQtyUpdate
{

    private long companyCodeField;

    private RealTimeQtyUpdate[] qtyUpdateField;

    private RealTimeQtyFieldSet[] fieldSetField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public long CompanyCode
    {
        get
        {
            return this.companyCodeField;
        }
        set
        {
            this.companyCodeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("QtyUpdate")]
    public RealTimeQtyUpdate[] QtyUpdate
    {
        get
        {
            return this.qtyUpdateField;
        }
        set
        {
            this.qtyUpdateField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FieldSet")]
    public RealTimeQtyFieldSet[] FieldSet
    {
        get
        {
            return this.fieldSetField;
        }
        set
        {
            this.fieldSetField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public partial class RealTimeQtyUpdate
{

    private long itemNumField;

    private long invGroupIdField;

    private string locationIdField;

    private long modifiedByField;

    private long valueChangeField;

    private string sourceField;

    private string programNameField;

    private string docNumFullField;

    /// <remarks/>
    public long ItemNum
    {
        get
        {
            return this.itemNumField;
        }
        set
        {
            this.itemNumField = value;
        }
    }

    /// <remarks/>
    public long InvGroupId
    {
        get
        {
            return this.invGroupIdField;
        }
        set
        {
            this.invGroupIdField = value;
        }
    }

    /// <remarks/>
    public string LocationId
    {
        get
        {
            return this.locationIdField;
        }
        set
        {
            this.locationIdField = value;
        }
    }

    /// <remarks/>
    public long ModifiedBy
    {
        get
        {
            return this.modifiedByField;
        }
        set
        {
            this.modifiedByField = value;
        }
    }

    /// <remarks/>
    public long ValueChange
    {
        get
        {
            return this.valueChangeField;
        }
        set
        {
            this.valueChangeField = value;
        }
    }

    /// <remarks/>
    public string Source
    {
        get
        {
            return this.sourceField;
        }
        set
        {
            this.sourceField = value;
        }
    }

    /// <remarks/>
    public string ProgramName
    {
        get
        {
            return this.programNameField;
        }
        set
        {
            this.programNameField = value;
        }
    }

    /// <remarks/>
    public string DocNumFull
    {
        get
        {
            return this.docNumFullField;
        }
        set
        {
            this.docNumFullField = value;
        }
    }
}


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public partial class RealTimeQtyFieldSet
{

    private long itemNumField;

    private long invGroupIdField;

    private string locationIdField;

    private long modifiedByField;

    private string valueNewField;

    private string fieldNameField;

    private string sourceField;

    private string programNameField;

    private string docNumFullField;

    //EventProd variables
    public List<SqlParameter> sqlParameters { get; set; }

    public string StoredProcName { get; set; }

    /// <remarks/>
    public long ItemNum
    {
        get
        {
            return this.itemNumField;
        }
        set
        {
            this.itemNumField = value;
        }
    }

    /// <remarks/>
    public long InvGroupId
    {
        get
        {
            return this.invGroupIdField;
        }
        set
        {
            this.invGroupIdField = value;
        }
    }

    /// <remarks/>
    public string LocationId
    {
        get
        {
            return this.locationIdField;
        }
        set
        {
            this.locationIdField = value;
        }
    }

    /// <remarks/>
    public long ModifiedBy
    {
        get
        {
            return this.modifiedByField;
        }
        set
        {
            this.modifiedByField = value;
        }
    }

    /// <remarks/>
    public string ValueNew
    {
        get
        {
            return this.valueNewField;
        }
        set
        {
            this.valueNewField = value;
        }
    }

    /// <remarks/>
    public string FieldName
    {
        get
        {
            return this.fieldNameField;
        }
        set
        {
            this.fieldNameField = value;
        }
    }

    /// <remarks/>
    public string Source
    {
        get
        {
            return this.sourceField;
        }
        set
        {
            this.sourceField = value;
        }
    }

    /// <remarks/>
    public string ProgramName
    {
        get
        {
            return this.programNameField;
        }
        set
        {
            this.programNameField = value;
        }
    }

    /// <remarks/>
    public string DocNumFull
    {
        get
        {
            return this.docNumFullField;
        }
        set
        {
            this.docNumFullField = value;
        }
    }
}


/// <summary>
/// This IdGenerator produces ids by preallocating "pools" or "chunks" of numbers from 
/// the database.  Hence the name 'Pooled' in PooledNumericIdGenerator.
/// 
/// This sample generator is intended for use in an app that only has one IdeaBlade 
/// datasource.  Each client could take different numeric ranges to avoid collisions.  
/// 
/// This class requires a table named NEXTID with columns named NEXTID and NAME.  
/// NAME can be up to 64 bytes and is the name of the appropriate pool; NEXTID is any kind 
/// of number type and it stores the current maximum value from which you just allocated
/// a range.
/// </summary>
/// <remarks>
/// Note that the lock statement on msSyncLock is the most extreme (and slow)
/// approach for making this class thread-safe. Under the lock, nearly the 
/// entire member is processed.  This could lead to all member calls being 
/// blocked while waiting for access to the DB.  A more sophisticated approach,
/// used by professionals to speed things up would be to check out new id
/// pools more often than we are checking out new ids, and to check them out
/// asynchronously, and to carry multiple pools in memory so that an app could 
/// meet the theoretically maximum consumption rate of ids without hitting the DB.
/// </remarks>
[Serializable]
public class PooledNumericIdGenerator : IdeaBlade.Persistence.IIdGenerator
{
    [NonSerialized]
    private IdeaBlade.Rdb.AdoHelper mAdoHelper;

    /// <summary>
    /// A dictionary to keep track of the available ids within a given pool.
    /// </summary>
    [NonSerialized]
    private Dictionary<string, PoolInfo> mPoolInfoCollection;

    /// <summary>
    /// Keep retrying getting an id from the id pool this many times
    /// before giving up.
    /// </summary>
    private const int MaxTrys = 3; 
    ///<summary>Default number of values in the "pool" that a client can request.</summary>
    private const int DefaultGroupSize = 25;
    ///<summary> Maximum number of values requested during any batch.</summary>
    private const int MaxGroupSize = 20000;

    /// <summary>
    /// Name of the table that holds the new id values.
    /// </summary>
    private const string NextIdTable = "NextId";
    /// <summary>
    /// Name of the table column that holds the next id value.
    /// </summary>
    private const string NextIdColumn = "NextId";
    /// <summary>
    /// Name of the table column that holds the pool name value.
    /// </summary>
    private const string NameColumn = "Name";
    private const string Global = "GLOBAL";

    /// <summary>
    /// Get the current NextId value for the selected pool.
    /// </summary>
    private const string SqlNextIdSelect = @"select " + NextIdColumn + 
                                 " from " + NextIdTable + 
                                 " where " + NameColumn + " = '{0}'"; // pool name

    /// <summary>
    /// Update the current NextId value for a selected pool given the original 
    /// current value (optimistic concurrency check.)
    /// </summary>
    private const string SqlNextIdUpdate = @"update " + NextIdTable + 
                                    " set " + NextIdColumn + "={1}" +   // new next id value
                                " where " + NameColumn + " = '{0}' and " + // pool name
                                      NextIdColumn + "={2}";    // current next id value
 

    /// <summary>
    /// Check the pool table for new entries - i.e. newly defined pools to handle
    /// ids for new entity tables.
    /// </summary>
    /// <remarks>
    /// Any set of tables might be added to the application (with different
    /// customization teams writing them), so we allow for additions to the
    /// set of pools by reading at each run.
    /// </remarks>
    private const string SqlPoolSelect = 
        @"select " + NameColumn + " from " + NextIdTable;

    /// <summary>
    /// If you have a column providing the DefaultGroupSize value we will check
    /// the pool table for new entries and their associated DefaultGroupSize.
    /// </summary>
    /// <remarks>
    /// Any set of tables might be added to the application (with different
    /// customization teams writing them), so we allow for additions to the
    /// set of pools by reading at each run.
    /// </remarks>
    private const string SqlPoolSelectWithGroupSize =
        @"select " + NameColumn + "," + DefaultGroupSizeColumn + " from " + NextIdTable;

    private static object msSyncLock = new object(); // used to sync access to this class
    private static bool HasDefaultGroupSizeColumn = false;

    private const string DefaultGroupSizeColumn = "DefaultGroupSize";

    /// <summary>
    /// A collection of all of the <see cref="UniqueId"/> entities
    /// created by this <see cref="IdeaBlade.Persistence.IIdGenerator"/>fo
    /// r the current persistence operation when 
    /// <see cref="IdeaBlade.Persistence.IIdGenerator.GetNextTempId"/> is called.
    /// </summary>
    private IdeaBlade.Persistence.UniqueIdCollection mTempIds = new IdeaBlade.Persistence.UniqueIdCollection();

    /// <summary>
    /// Default constructor.
    /// </summary>
    public PooledNumericIdGenerator()
    {

    }

    /// <summary>
    /// Determines if this generator is applicable for the specified data source. 
    /// </summary> 
    /// <param name="pDsKey">A <c>IDataSourceKey</c> to be checked for 
    ///     applicability.  All known implementations return true.</param>
    /// <returns>True if the generator is applicable for the specified data source.</returns>
    public virtual bool IsApplicable(IdeaBlade.Util.IDataSourceKey pDsKey)
    {
        return true;
    }

    /// <summary>
    /// Creates an instance of ad <see cref="IdeaBlade.Persistence.UniqueId"/> using the specified 
    /// <paramref name="pColumn"/>, generates a unique temp id for the pColumns's data type and adds 
    /// an entry to the <see cref="TempIds">UniqueId pairing</see> 
    /// for this id and pColumn. Returns the newly generated temp id.
    /// </summary>
    /// <remarks>
    /// When an entity is created using the <see cref="IdeaBlade.Persistence.PersistenceManager.CreateEntity"/>, 
    /// the <see cref="IdeaBlade.Persistence.IIdGenerator"/> is called for each 
    /// <see cref="IdeaBlade.Persistence.EntityColumn">EntityColumn</see> that has a 
    /// <c>false</c> IsNaturalKey. <c>GetNextTempId</c> is not called for 
    /// <c>EntityColumn</c> whose value has been set using the 
    /// <c>PersistenceManager.CreateEntity(type, values)</c> method.
    /// <para><see cref="UniqueId">UniqueIds (temp ids)</see> that are created with this method can later be 
    /// resolved to real ids by the id generator in the 
    /// <see cref="IdeaBlade.Persistence.IIdGenerator.GetRealIdMap"/> <c>GetRealIdMap</c> method.</para>
    /// </remarks>
    /// <param name="pColumn">
    /// The <c>EntityColumn</c> for which to create a temp id.
    /// </param>
    /// <returns>
    /// A temp id.
    /// </returns>
    /// <exception cref="NotSupportedException">If the <paramref name="pColumn"/> type is not loosely 
    /// convertable to a long value.</exception>
    public virtual object GetNextTempId(IdeaBlade.Persistence.EntityColumn pColumn)
    {
        // Have to cast the new tempid value in a guaranteed range to the DataType
        // value that is passed in - or it could be long, int, etc..
        object newVal = null;
        long tempId = -1L * (TempIds.Count + 1);
        try
        { 
            newVal = Convert.ChangeType(tempId, pColumn.DataType);
        }
        catch
        {
            throw new System.NotSupportedException(
                "This id generator cannot generate ids of type "
                + pColumn.DataType.ToString());
        }

        TempIds.Add(new IdeaBlade.Persistence.UniqueId(pColumn, newVal));
        return newVal;
    }

    /// <summary>
    /// The collection of <see cref="UniqueId">UniqueIds</see> that have been created by this 
    /// <see cref="IdeaBlade.Persistence.IIdGenerator"/> for the current persistence operation when
    /// <see cref="GetNextTempId"/> has been called.
    /// </summary>
    /// <returns>
    /// A collection of unique ids created so far for this save operation.
    /// </returns>
    public virtual IdeaBlade.Persistence.UniqueIdCollection TempIds
    {
        get { return mTempIds; }
    }

    /// <summary>
    /// Determines if a specified UniqueId is a temp id.
    /// </summary>
    /// <param name="pUniqueId">The <c>UniqueId</c> to be checked.</param>
    /// <returns>True if the UniqueId is a temp id.</returns>
    public virtual bool IsTempId(IdeaBlade.Persistence.UniqueId pUniqueId)
    {
        if (this.mTempIds == null) return false;
        return this.mTempIds.Contains(pUniqueId);
    }

    /// <summary>
    /// This method is called by the PersistenceManager prior to the start of a save
    /// operation. It provides the <see cref="IdeaBlade.Persistence.IIdGenerator"/> an opportunity to initialize itself 
    /// for the save operation and reset its internal state.
    /// </summary>
    public virtual void Reset()
    {
        // Clear out but don't destroy the list of tempIDs.
        TempIds.Clear();
    }

    /// <summary>
    /// Called by the persistence manager to allow the IdGenerator a chance 
    /// to resolve any temp ids generated during the save process.
    /// </summary>
    /// <param name="pTempIds">
    /// The collection of temp ids.
    /// </param>
    /// <param name="pDataSourceKey">
    /// A reference to the IdeaBlade DataSourceKey.
    /// </param>
    /// <returns>
    /// A map of temp to real ids.  If the client does not need the real
    /// id in the temp to real id map, the real id in the returned UniqueId can be null.  
    /// This simplifies processing for the PersistenceManager.
    /// </returns>
    public virtual IdeaBlade.Persistence.UniqueIdMap GetRealIdMap(
        IdeaBlade.Persistence.UniqueIdCollection pTempIds, IdeaBlade.Util.IDataSourceKey pDataSourceKey)
    {
        IdeaBlade.Rdb.RdbKey rdbKey = pDataSourceKey as IdeaBlade.Rdb.RdbKey;
        this.mAdoHelper = rdbKey.AdoHelper;
        
        // Divide requests of new ids into their pools
        Dictionary<string,IdeaBlade.Persistence.UniqueIdCollection> pooledTempIds 
            = DivideTempIdsIntoPools(pTempIds);

        // Load the id map with the first new id (from the DB) for each pool
        // Then give out temporary ids from memory by the number requested
        return BuildMapByPool(pooledTempIds);
    }

    /// <summary>
    /// Builds a dictionary where the pool name is the key and the value is the collection
    /// of temporary ids to be resolved.
    /// </summary>
    /// <param name="pTempIds">Temporary ids requested during the research.</param>
    /// <returns>Data structure designed for processing pools.</returns>
    protected virtual Dictionary<string, IdeaBlade.Persistence.UniqueIdCollection> DivideTempIdsIntoPools(
        IdeaBlade.Persistence.UniqueIdCollection pTempIds)
    {
        Dictionary<string, IdeaBlade.Persistence.UniqueIdCollection> pooledTempIds 
            = new Dictionary<string, IdeaBlade.Persistence.UniqueIdCollection>(this.PoolInfoCollection.Count);

        foreach (IdeaBlade.Persistence.UniqueId tempId in pTempIds)
        {
            string poolName = IdentifyPool(tempId);
            if (pooledTempIds.ContainsKey(poolName))
            {
                pooledTempIds[poolName].Add(tempId);
            }
            else
            {
                IdeaBlade.Persistence.UniqueIdCollection newPool = new IdeaBlade.Persistence.UniqueIdCollection();
                newPool.Add(tempId);
                pooledTempIds.Add(poolName, newPool);
            }
        } 
        return pooledTempIds;
    }

    /// <summary>
    /// Identifies the pool which provides ids for the entity in an un-resolved persistence save
    /// operation.
    /// </summary>
    /// <param name="pUniqueId">The unique id containing an entity with a pool for which it is not
    /// implementing a specialized mapping.</param>
    /// <returns>Pool identified for allocating new ids in the added entity.</returns>
    protected virtual string IdentifyPool(IdeaBlade.Persistence.UniqueId pUniqueId)
    {
        // Get a string with the name of the entity that will key the id pool
        string encodedName = pUniqueId.Column.EntityType.Name.ToUpper();

        // If that name is in the pool name list, use it
        if (PoolInfoCollection.ContainsKey(encodedName) == true) return encodedName;

        // Otherwise default to the global pool (ensured to exist by a check elsewhere)
        return Global;
    }

    private IdeaBlade.Persistence.UniqueIdMap BuildMapByPool(Dictionary<string, IdeaBlade.Persistence.UniqueIdCollection> pPooledTempIds)
    {
        IdeaBlade.Persistence.UniqueIdMap idMap = new IdeaBlade.Persistence.UniqueIdMap();
        foreach (KeyValuePair<string, IdeaBlade.Persistence.UniqueIdCollection> tempPool in pPooledTempIds)
        {
            BuildMapForPool(idMap, tempPool);
        } 
        return idMap; 
    }
    private void BuildMapForPool(IdeaBlade.Persistence.UniqueIdMap pIdMap,  
        KeyValuePair<string, IdeaBlade.Persistence.UniqueIdCollection> pTempPool)
    {
        string poolName                                = pTempPool.Key;
        IdeaBlade.Persistence.UniqueIdCollection tempIds = pTempPool.Value;

        long nextLongId = GetNextId(tempIds.Count, poolName);
        foreach (IdeaBlade.Persistence.UniqueId tempId in tempIds)
        {
            AddPermanentIdToMap(pIdMap, nextLongId, tempId);
            ++nextLongId;
        } 
    }

    /// <summary>
    /// Allow each implementation provide custom mapping between assumed BIGINT column
    /// and the column in the entity description.
    /// </summary>
    /// <param name="pIdMap">The id map with temp to real ids.</param>
    /// <param name="pNextLongId">The next id to assign</param>
    /// <param name="pTempId">Temp id containing the column to check against.</param>
    protected virtual void AddPermanentIdToMap(IdeaBlade.Persistence.UniqueIdMap pIdMap, long pNextLongId, IdeaBlade.Persistence.UniqueId pTempId)
    {
        object newVal = null;
        try
        {
            newVal = Convert.ChangeType(pNextLongId, pTempId.Column.DataType);
        }
        catch
        {
            throw new System.NotSupportedException(
                "This id generator cannot generate ids of type "
                + pTempId.Column.DataType.ToString());
        }

        pIdMap.Add(pTempId, newVal);
    }

    /// <summary>
    /// Provides reference to the pool information and ensures it is loaded from the data context.
    /// </summary>
    protected virtual Dictionary<string, PoolInfo> PoolInfoCollection
    {
        get 
        { 
            lock (msSyncLock) // no caller sees the collection while it is being filled
            {
                if (this.mPoolInfoCollection == null)
                {
                    try
                    {
                        GetPoolInfoCollection();
                    }
                    catch
                    {
                        this.mPoolInfoCollection = null; // read the pools again on the next call
                        throw;
                    }
                }
                return this.mPoolInfoCollection;
            }
        }
    }

    /// <summary>
    /// Reads the pool info table and creates a collection in memory to avoid retrieving it
    /// on each transaction.
    /// </summary>
    protected virtual void GetPoolInfoCollection()
    {
        lock (msSyncLock) // prevent two instance from corrupting all id generation
        {
            // Initialize the list of pools to avoid corruption with concurrent calls
            this.mPoolInfoCollection = new Dictionary<string, PoolInfo>();

            // Get the pool list
            ReadPoolInfoFromDatabase();  // gets the value for both SelectSql's
        }

        // Validate the data to make sure we have a GlobabPool definition available.
        ValidatePoolInfoCollection();
    }

    /// <summary>
    /// Establishes connection, read pool info and cleans up connection.
    /// </summary>
    private void ReadPoolInfoFromDatabase()
    {
        System.Data.IDbConnection dbConnection = this.mAdoHelper.CreateDbConnection(true);
        using (dbConnection) //make sure it gets closed after we are done!
        {
            System.Data.IDbCommand dbCommand = GetCommandObject(dbConnection);
            SetSqlReadCommand(dbCommand);
            ReadPoolData(dbCommand);
        }
    }

    /// <summary>
    /// Establishes connection.
    /// </summary>
    /// <param name="aConnection">Connection to be established.</param>
    /// <returns>An native SQLCommand executor.</returns>
    private System.Data.IDbCommand GetCommandObject(System.Data.IDbConnection aConnection)
    {
        aConnection.Open();
        return this.mAdoHelper.CreateDbCommand(aConnection);
    }

    /// <summary>
    /// Set command to use based on the availability of the DefaultGroupSize table column.
    /// </summary>
    /// <param name="pCommand">SQL command to be set with the appropriate command text.</param>
    private void SetSqlReadCommand(System.Data.IDbCommand pCommand)
    {
        if (HasDefaultGroupSizeColumn)
        {
            pCommand.CommandText = PooledNumericIdGenerator.SqlPoolSelectWithGroupSize;
        }
        else
        {
            pCommand.CommandText = PooledNumericIdGenerator.SqlPoolSelect;
        }
   }

    /// <summary>
    /// Queries the database and populates the in memory pool based on the Sql command type.
    /// </summary>
    /// <param name="pCommand">The Sql select to be executed.</param>
    private void ReadPoolData(System.Data.IDbCommand pCommand)
    {
        System.Data.IDataReader dataReader = GetDataReader(pCommand);
        while (dataReader.Read())
        {
            AddPoolDataToInfoCollection(dataReader);
        }
        dataReader.Close();
    }

    /// <summary>
    /// Retrieves the SQL query result.
    /// </summary>
    /// <param name="pCommand">SQL command to execute.</param>
    /// <returns>The result of the query.</returns>
    private static System.Data.IDataReader GetDataReader(System.Data.IDbCommand pCommand)
    {
        try
        {
            return pCommand.ExecuteReader();
        }
        catch (Exception e)
        {
            throw new System.InvalidOperationException(
                "Couldn't read Pool info with sql select: " + pCommand.CommandText, e);
        }
    }

    /// <summary>
    /// Adds a pool entry to the pool collection.
    /// </summary>
    /// <param name="aDataReader">The Sql query result.</param>
    protected virtual void AddPoolDataToInfoCollection(System.Data.IDataReader aDataReader)
    {

        string poolName = GetPoolName(aDataReader);
        int defaultGroupSize = GetPoolDefaultGroupSize(aDataReader);

        PoolInfo poolInfo = new PoolInfo(poolName, defaultGroupSize);
        this.mPoolInfoCollection.Add(poolName, poolInfo);
    }

    private static string GetPoolName(System.Data.IDataReader aDataReader)
    {
        return aDataReader.GetString(0).ToUpper();
    }

    /// <summary>
    /// Retrieves the default group size, if available.
    /// </summary>
    /// <param name="aDataReader">Current querying data set.</param>
    private static int GetPoolDefaultGroupSize(System.Data.IDataReader aDataReader)
    {
        int defaultGroupSize;
        if (HasDefaultGroupSizeColumn)
        {
            defaultGroupSize = GetDefaultGroupSizeFromData(aDataReader);
        }
        else
        {
            defaultGroupSize = PooledNumericIdGenerator.DefaultGroupSize;
        }
        if (defaultGroupSize < 0) defaultGroupSize = 1;
        return defaultGroupSize;
    }

    /// <summary>
    /// Retrieves pool's default group size.
    /// </summary>
    /// <param name="aDataReader">Current querying data set</param>
    /// <returns></returns>
    private static int GetDefaultGroupSizeFromData(System.Data.IDataReader aDataReader)
    {
        object tempObj = aDataReader.GetValue(1);
        return (int)Convert.ChangeType(tempObj, typeof(int));
    }

    /// <summary>
    /// Checks that the pool is not empty.
    /// </summary>
    protected virtual void ValidatePoolInfoCollection()
    {
        if (this.mPoolInfoCollection.Count == 0)
        {
            throw new IdeaBlade.Util.IdeaBladeException(
                "No pool rows in id generation table, {0}", 
                PooledNumericIdGenerator.NextIdTable);
        }
        if (!this.mPoolInfoCollection.ContainsKey(Global))
        {
            throw new IdeaBlade.Util.IdeaBladeException(
                "No GLOBAL pool in id generation table, {0}", 
                PooledNumericIdGenerator.NextIdTable);
        }
    }

    /// <summary>
    /// Gets the next "pool count" of ids from the datasource. Updates the database to note 
    /// what has been allocated.
    /// </summary>
    /// <param name="pCount">The number of IDs to get.</param>
    /// <returns>The beginning of the new "pool" of ids.</returns>
    protected virtual long GetNextId(int pCount, string pPoolName)
    {
        lock (msSyncLock) // Synchronize so each instance is guaranteed unique values
        {
            IdeaBlade.Util.TraceFns.Assert(pCount > 0,
                "GetNextId requires a positive integer as its arg.");
            IdeaBlade.Util.TraceFns.Assert(pCount <= MaxGroupSize,
                "Cannot allocate more than " + MaxGroupSize + " in any one call to GetNextId");

            // Look up the info on where the ids (for this assembly) are coming from.
            PoolInfo poolInfo = PoolInfoCollection[pPoolName];

            // If we've used up the entire pool range we have allocated, then go for some new ids.
            if (poolInfo.NextId + pCount > poolInfo.MaxNextId)
            {
                AllocateMoreIds(pCount, poolInfo);
            }

            // Return the next id available in this pool allocation, and adjust the next id in memory
            long returnId = poolInfo.NextId;
            poolInfo.NextId += pCount;
            return returnId;
        }
    }

    /// <summary>
    /// Get another group of ids from the database - either re-using the old
    /// group, or a brand new set.
    /// </summary>
    /// <param name="pCount">The number of ids we need from the pool.</param>
    /// <param name="pPoolInfo">The information from the appropriate pool to obtain ids from.</param>
    /// <remarks>Requires accessing the database.</remarks>
    protected virtual void AllocateMoreIds(int pCount, PoolInfo pPoolInfo)
    {
        string poolName = pPoolInfo.PoolName;
        string sqlPoolName = poolName.Replace("'", "''");

        // Allocate at least the pool's assigned chunk size.
        pCount = Math.Max(pCount, pPoolInfo.DefaultGroupSize);

        System.Data.IDbConnection dbConnection = this.mAdoHelper.CreateDbConnection(true);
        using (dbConnection) //make sure it gets closed after we are done!
        {
            dbConnection.Open();
            System.Data.IDbCommand dbCommand = this.mAdoHelper.CreateDbCommand(dbConnection);

            // Try and get a pool and update it 3 times before giving up if the id is already 
            // taken.
            // i.e there could be two programs holding on to a given pool - but only 1 will be given out 
            //     by this loop
            // Using the "current" next id as an optimistic concurrency check against other 
            // processes that might be running IdGenerator against the same datasource and table.
            for (int i=0; i <= MaxTrys; i++)
            {
                // Get the current 
                dbCommand.CommandText = string.Format(SqlNextIdSelect, sqlPoolName);
                System.Data.IDataReader dataReader = dbCommand.ExecuteReader();
                if (!dataReader.Read())
                {
                    throw new IdeaBlade.Util.IdeaBladeException(
                        "Unable to locate {0} pool record in id generation table, {1}",
                        poolName, PooledNumericIdGenerator.NextIdTable);
                }
                object tempObj = dataReader.GetValue(0);
                long nextId = (long)Convert.ChangeType(tempObj, typeof(long));

                // Make sure we're not already up to max
                long maxNextId = nextId + pCount;
                dataReader.Close();

                // Adjust the next id in the DB
                dbCommand.CommandText = string.Format(SqlNextIdUpdate, sqlPoolName, maxNextId, nextId);
                if (dbCommand.ExecuteNonQuery() == 1)   // 1 row was affected
                {
                    // success
                    pPoolInfo.NextId    = nextId;
                    pPoolInfo.MaxNextId = maxNextId;
                    return;
                }
                // Error!  Someone else already updated this row.  Go get the new 
                // "next" id and then we will adjust it and update again...
            }
        }
        throw new IdeaBlade.Util.IdeaBladeException("Unable to generate a new id in pool ", poolName);
    }


    /// <summary>
    /// Defines an information structure per pool, used to define a specific ranges for each individual 
    /// pool present in the reference (database) table.
    /// </summary>
    protected class PoolInfo
    {
        private string mPoolName;
        private int mDefaultGroupSize;
        private long mNextId;
        private long mMaxNextId;

        /// <summary>
        /// Pool constructor.
        /// </summary>
        /// <param name="pPoolName">The name of the pool, which should match the entity type name.</param>
        /// <param name="pDefaultGroupSize">The recommended size of the pool.</param>
        public PoolInfo(string pPoolName, int pDefaultGroupSize)
        {
            this.mPoolName = pPoolName;
            this.mDefaultGroupSize = pDefaultGroupSize;
            this.mNextId = 0;
            this.mMaxNextId = 0;
        }

        public string PoolName
        {
            get { return mPoolName; }
        }

        public int DefaultGroupSize
        {
            get { return mDefaultGroupSize; }
        }

        public long NextId
        {
            get { return mNextId; }
            set { mNextId = value; }
        }

        public long MaxNextId
        {
            get { return mMaxNextId; }
            set { mMaxNextId = value; }
        }
    }


}
