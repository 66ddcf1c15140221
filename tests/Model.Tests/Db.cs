using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace Model.Tests
{
  /// <summary>Reads entities back as a caller does: a query through a manager.</summary>
  static class Db
  {
    public static T Get<T>(PersistenceManager pm, EntityColumn column, object value) where T : Entity
    {
      var query = new RdbQuery(typeof(T));
      query.AddClause(column, EntityQueryOp.EQ, value);
      return pm.GetEntity<T>(query, QueryStrategy.Normal);
    }

    /// <summary>A related entity that has no Create method, made as the Create methods make theirs.</summary>
    public static T New<T>(PersistenceManager pm, EntityColumn key) where T : Entity
    {
      var entity = (T)pm.CreateEntity(typeof(T));
      pm.GenerateId(entity, key);
      entity.AddToManager();
      return entity;
    }

    public static T Reload<T>(EntityColumn column, object value) where T : Entity
    {
      return Get<T>(new PersistenceManager(), column, value);
    }
  }
}
