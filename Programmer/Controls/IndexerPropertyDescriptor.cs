/*
 * Exposes one element of a type's "Item" indexer as an ordinary property named "Item" plus the
 * index, so "Item3" reads and writes component[3] through reflection. The reset and serialization
 * overrides report that neither applies.
 */
using System;
using System.ComponentModel;
using System.Reflection;


namespace Programmer.Controls
{
  public class IndexerPropertyDescriptor : PropertyDescriptor
  {
    public IndexerPropertyDescriptor(Type indexType, int index)
      : base("Item" + index, new Attribute[0])
    {
      // GetProperty throws if the type declares more than one Item property and returns null if it
      // has none.
      _indexer = indexType.GetProperty("Item");
      _index = new object[] { index };
    }


    #region Overrides of PropertyDescriptor

    public override bool CanResetValue(Object component)
    {
      return false;
    }


    public override Type ComponentType
    {
      get { return _indexer.DeclaringType; }
    }


    public override Object GetValue(Object component)
    {
      // The same one-element argument array is passed on every call, so the index is fixed for the
      // descriptor's life.
      return _indexer.GetValue(component, _index);
    }


    public override bool IsReadOnly
    {
      // Read-only exactly when the indexer has no setter.
      get { return !_indexer.CanWrite; }
    }


    public override Type PropertyType
    {
      get { return _indexer.PropertyType; }
    }


    /// <summary>
    /// Does nothing, matching CanResetValue always returning false.
    /// </summary>
    public override void ResetValue(Object component)
    {
    }


    public override void SetValue(Object component, Object value)
    {
      _indexer.SetValue(component, value, _index);
    }


    public override bool ShouldSerializeValue(Object component)
    {
      return false;
    }

    #endregion


    #region Instance management

    private readonly PropertyInfo _indexer;
    private readonly object[] _index;

    #endregion
  }
}
