/*
 * Shows one property of an item reached through an index as a flat property named by the property
 * name plus the index, for example "Name3". Get and set first ask an IndexerPropertyDescriptor for
 * the item at that index, then read or write the property on it through reflection.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Programmer.Controls
{
    public class PropertyIndexingDescriptor : PropertyDescriptor
    {
        private readonly PropertyInfo _property;
        private readonly IndexerPropertyDescriptor _indexer;
        public PropertyIndexingDescriptor(Type indexType,
            int index, PropertyInfo property)
            : base(property.Name + index, new Attribute[0])
        {
            _property = property;
            _indexer = new IndexerPropertyDescriptor(indexType, index);
        }
        public override bool CanResetValue(object component)
        {
            return false;
        }
        public override Type ComponentType
        {
            get { return _indexer.ComponentType; }
        }
        /// <summary>
        /// The indexer descriptor supplies the item, and the property is then read from that item
        /// rather than from component.
        /// </summary>
        public override object GetValue(object component)
        {
            object parent = _indexer.GetValue(component);
            return _property.GetValue(parent, null);
        }
        public override bool IsReadOnly
        {
            // Writable exactly when the wrapped property has a setter.
            get { return !_property.CanWrite; }
        }
        public override Type PropertyType
        {
            get { return _property.PropertyType; }
        }
        public override void ResetValue(object component)
        {
        }
        /// <summary>
        /// Writes into the item obtained from the indexer, not into component itself.
        /// </summary>
        public override void SetValue(object component, object value)
        {
            object parent = _indexer.GetValue(component);
            _property.SetValue(parent, value, null);
        }
        /// <summary>
        /// Values are never reported for serialization, and CanResetValue returns false with an
        /// empty ResetValue, so reset is not offered.
        /// </summary>
        public override bool ShouldSerializeValue(object component)
        {
            return false;
        }
  }
}
