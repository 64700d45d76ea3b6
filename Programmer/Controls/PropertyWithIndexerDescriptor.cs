/*
 * Flattens one element of an indexed property into its own property: for a property Values and
 * index 2 the descriptor is named "Values2" and reads component.Values[2]. It reads the outer
 * property by reflection, then applies an IndexerPropertyDescriptor built for that property's
 * type. Type, read-only state and values come from the indexer, while ComponentType is the class
 * that declares the outer property.
 */
using System;
using System.ComponentModel;
using System.Reflection;


namespace Programmer.Controls
{
  public class PropertyWithIndexerDescriptor : PropertyDescriptor
  {
    public PropertyWithIndexerDescriptor(PropertyInfo property, int index)
      : base(property.Name + index, new Attribute[0])
    {
      _property = property;
      // The indexer is looked up on the property's declared type, so it must have a single Item
      // property.
      _indexer = new IndexerPropertyDescriptor(property.PropertyType, index);
    }


    #region Overrides of PropertyDescriptor

    public override bool CanResetValue(Object component)
    {
      return false;
    }


    public override Type ComponentType
    {
      get { return _property.DeclaringType; }
    }


    public override Object GetValue(Object component)
    {
      Object o = _property.GetValue(component, null);
      // The indexer runs on whatever object the outer property returns at the time of the call.
      return _indexer.GetValue(o);
    }


    public override bool IsReadOnly
    {
      // Follows the indexer's setter; whether the outer property has one does not matter.
      get { return _indexer.IsReadOnly; }
    }


    public override Type PropertyType
    {
      get { return _indexer.PropertyType; }
    }


    public override void ResetValue(Object component)
    {
    }


    public override void SetValue(Object component, Object value)
    {
      Object o = _property.GetValue(component, null);
      // The value is written into the object the getter returns; the outer property itself is
      // never set.
      _indexer.SetValue(o, value);
    }


    public override bool ShouldSerializeValue(Object component)
    {
      return false;
    }

    #endregion


    #region Instance management

    private readonly PropertyInfo _property;
    private readonly IndexerPropertyDescriptor _indexer;

    #endregion
  }
}
