/*
 * Exposes one DataRowView column as a PropertyDescriptor. Values are read and written through the
 * row by Name. Only the name, read-only flag and type are copied from the source descriptor. The
 * property is hidden from browsing, never serialized, and marked not list-bindable when its type
 * is a list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections;

namespace TallaTor.Model.Page
{
    public class ServerModePropertyDescriptor : PropertyDescriptor 
    {
        private bool isReadonly;
        private Type propertyType;

        /// <summary>
        /// The base receives a null attribute array, so the source descriptor's attributes are not
        /// passed on.
        /// </summary>
        public ServerModePropertyDescriptor(PropertyDescriptor source)
            : base(source.Name, null)
        {
            this.isReadonly = source.IsReadOnly;
            this.propertyType = source.PropertyType;
        }
        public override bool CanResetValue(object component) {
            return true;
        }
        /// <summary>
        /// Equality compares names only, so two descriptors with the same column name are equal
        /// whatever their types. GetHashCode matches this.
        /// </summary>
        public override bool Equals(object obj) {
            PropertyDescriptor other = obj as PropertyDescriptor;
            return other != null && Name == other.Name;
        }
        public override int GetHashCode() {
            return Name.GetHashCode();
        }
        /// <summary>
        /// A component that is not a DataRowView reads as null instead of throwing.
        /// </summary>
        public override object GetValue(object component) {
            DataRowView rowView = component as DataRowView;
            if (rowView == null) return null;
                else return rowView[Name];
        }

        /// <summary>
        /// Reset stores DBNull.Value. CanResetValue reports true for every component.
        /// </summary>
        public override void ResetValue(object component) {
            DataRowView rowView = component as DataRowView;
            if (rowView != null) {
                rowView[Name] = DBNull.Value;
            }
        }
        /// <summary>
        /// ValueChanged is raised only when a DataRowView was actually written.
        /// </summary>
        public override void SetValue(object component, object value) {
            DataRowView rowView = component as DataRowView;
            if (rowView != null) {
                rowView[Name] = value;
                OnValueChanged(component, EventArgs.Empty);
            }
        }
        public override bool ShouldSerializeValue(object component) {
            return false;
        }
        public override AttributeCollection Attributes {
            get {
                // For a list-typed property, ListBindableAttribute(false) is appended after the
                // base attributes. Example: 2 base attributes give an array of 3 whose last slot
                // is the new attribute.
                if(typeof(IList).IsAssignableFrom(PropertyType)) {
                    Attribute[] attributes = new Attribute[base.Attributes.Count + 1];
                    base.Attributes.CopyTo(attributes, 0);
                    attributes[attributes.Length - 1] = new ListBindableAttribute(false);
                    return new AttributeCollection(attributes);
                } else
                    return base.Attributes;
            }
        }
        public override Type ComponentType {
            get { return typeof(DataRowView); }
        }
        public override bool IsBrowsable {
            get {
                return false;
            }
        }
        public override bool IsReadOnly {
            get {
                return isReadonly;
            }
        }
        public override Type PropertyType {
            get { return propertyType; }
        }
    }
}
