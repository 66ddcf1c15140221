// Stand-in for the ORM's IdeaBlade.Util and IdeaBlade.Rdb parts that the model calls.
using System;
using System.ComponentModel;
using System.Data;
using Npgsql;

namespace IdeaBlade.Util
{
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
  public class BindingBrowsableAttribute : Attribute
  {
    public BindingBrowsableAttribute(bool browsable) { Browsable = browsable; }
    public bool Browsable { get; }
  }

  public interface IDataSourceKey { }

  public class IdeaBladeException : Exception
  {
    public IdeaBladeException(string format, params object[] args) : base(string.Format(format, args)) { }
  }

  public static class TraceFns
  {
    public static void Assert(bool condition, string message)
    {
      if (!condition) throw new InvalidOperationException(message);
    }
  }

  /// <summary>A property descriptor for one named property of a type, read by reflection.</summary>
  public class AdaptedPropertyDescriptor : PropertyDescriptor
  {
    private readonly Type mType;
    private readonly PropertyDescriptor mInner;

    public AdaptedPropertyDescriptor(Type type) : base(type.Name, null) { mType = type; }
    private AdaptedPropertyDescriptor(Type type, PropertyDescriptor inner) : base(inner) { mType = type; mInner = inner; }

    public AdaptedPropertyDescriptor Get(string propertyName)
    {
      var inner = TypeDescriptor.GetProperties(mType)[propertyName] ?? throw new ArgumentException(propertyName);
      return new AdaptedPropertyDescriptor(mType, inner);
    }

    public override Type ComponentType { get { return mType; } }
    public override bool IsReadOnly { get { return mInner == null || mInner.IsReadOnly; } }
    public override Type PropertyType { get { return mInner?.PropertyType ?? mType; } }
    public override object GetValue(object component) { return mInner.GetValue(component); }
    public override void SetValue(object component, object value) { mInner.SetValue(component, value); }
    public override bool CanResetValue(object component) { return false; }
    public override void ResetValue(object component) { }
    public override bool ShouldSerializeValue(object component) { return false; }
  }
}

namespace IdeaBlade.Rdb
{
  /// <summary>The key of a relational data source; its connection string is an Npgsql one.</summary>
  public class RdbKey : IdeaBlade.Util.IDataSourceKey
  {
    public RdbKey(string name, string connectionString)
    {
      Name = name;
      ConnectionString = connectionString;
      AdoHelper = new AdoHelper(connectionString);
    }
    public string Name { get; }
    public string ConnectionString { get; }
    public AdoHelper AdoHelper { get; }
  }

  public class AdoHelper
  {
    private readonly string mConnectionString;
    public AdoHelper(string connectionString) { mConnectionString = connectionString; }

    /// <summary>A new, unopened connection to the key's database.</summary>
    public IDbConnection CreateDbConnection(bool pooled)
    {
      return new NpgsqlConnection(mConnectionString);
    }

    public IDbCommand CreateDbCommand(IDbConnection connection)
    {
      return connection.CreateCommand();
    }
  }
}
