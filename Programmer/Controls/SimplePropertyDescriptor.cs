/*
 * Wraps a single non-indexed PropertyInfo as a PropertyDescriptor named after the property and
 * carrying no attributes. Reads and writes call the property with no index arguments, and it
 * counts as read-only when the property has no setter. Reset and serialization are reported as not
 * applicable.
 */
using System;
using System.ComponentModel;
using System.Reflection;


namespace Programmer.Controls
{
  public class SimplePropertyDescriptor : PropertyDescriptor
  {
    public SimplePropertyDescriptor(PropertyInfo property)
      : base(property.Name, new Attribute[0])
    {
      _property = property;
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
      // Passing null index arguments limits this to non-indexed properties.
      return _property.GetValue(component, null);
    }


    public override bool IsReadOnly
    {
      get { return !_property.CanWrite; }
    }


    public override Type PropertyType
    {
      get { return _property.PropertyType; }
    }


    /// <summary>
    /// Does nothing, matching CanResetValue always returning false.
    /// </summary>
    public override void ResetValue(Object component)
    {
    }


    public override void SetValue(Object component, Object value)
    {
      _property.SetValue(component, value, null);
    }


    public override bool ShouldSerializeValue(Object component)
    {
      // Always false, so no value is treated as serializable.
      return false;
    }
    #endregion


    #region Instance management

    private readonly PropertyInfo _property;

    #endregion
  }
}
