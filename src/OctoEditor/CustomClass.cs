/*
 * Presents a list of CustomProperty rows to a PropertyGrid as though they were the properties of
 * one object, by implementing ICustomTypeDescriptor. Each call to GetProperties wraps every
 * visible row in a fresh CustomPropertyDescriptor, and the grid then reads and writes values
 * through that descriptor straight to the row. The other descriptor members fall back to
 * TypeDescriptor's default handling of this class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace OctoEditor
{
    /// <summary>
    /// The rows of one property grid. The grid sees each CustomProperty as a property of this
    /// object, with its name, value, type, read-only, visible, category and description.
    /// </summary>
    public class CustomClass : ICustomTypeDescriptor
    {
        /// <summary>
        /// Kept in insertion order, which is the order GetProperties adds the rows in.
        /// </summary>
        private List<CustomProperty> properties = new List<CustomProperty>();

        /// <summary>
        /// Sets the row's Class, which must be set before its Value is assigned.
        /// </summary>
        public void Add(CustomProperty property)
        {
            property.Class = this;
            properties.Add(property);
        }

        public CustomProperty this[string name]
        {
            // List.Find returns the first row whose Name matches, or null when none does.
            get { return properties.Find(delegate(CustomProperty property) { return property.Name == name; }); }
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // The attributes filter is not applied. Visibility is the only filter and is checked
            // anew on every call, so a change to a row's Visible shows up the next time the grid
            // asks.
            PropertyDescriptorCollection descriptors = new PropertyDescriptorCollection(null);
            foreach (CustomProperty property in properties)
            {
                if (property.Visible)
                {
                    descriptors.Add(new CustomPropertyDescriptor(property));
                }
            }
            return descriptors;
        }

        public PropertyDescriptorCollection GetProperties()
        {
            return GetProperties(null);
        }

        public AttributeCollection GetAttributes()
        {
            // Passing true for noCustomTypeDesc makes TypeDescriptor skip this class's own
            // descriptor methods, which would otherwise call back into themselves.
            return TypeDescriptor.GetAttributes(this, true);
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            // Null here means no row is named as the default.
            return null;
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        /// <summary>
        /// Reads and writes one row; a write goes through CustomProperty.Value, which records it.
        /// </summary>
        private class CustomPropertyDescriptor : PropertyDescriptor
        {
            private CustomProperty property;

            public CustomPropertyDescriptor(CustomProperty property)
                : base(property.Name, new Attribute[] { new CategoryAttribute(property.Category), new DescriptionAttribute(property.Description) })
            {
                this.property = property;
            }

            public override Type ComponentType
            {
                get { return typeof(CustomClass); }
            }

            public override bool IsReadOnly
            {
                get { return property.ReadOnly; }
            }

            public override Type PropertyType
            {
                get { return property.Type; }
            }

            public override object GetValue(object component)
            {
                // The component argument is ignored because each descriptor is bound to a single
                // row.
                return property.Value;
            }

            public override void SetValue(object component, object value)
            {
                property.Value = value;
            }

            public override bool CanResetValue(object component)
            {
                // Reset is never offered, and ResetValue does nothing.
                return false;
            }

            public override void ResetValue(object component)
            {
            }

            public override bool ShouldSerializeValue(object component)
            {
                return false;
            }
        }
    }
}
