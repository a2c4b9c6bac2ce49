// Stand-in for the DevExpress WinForms library, which can't be had here: what the property grid
// shows for a selected item. The properties are those OnCustomGetEditableItemProperties leaves in
// its list (pre-filled with the item's public properties declared outside this library, plus X,
// Y, Width, Height); each is shown while its BrowsableAttribute says so at display time, with its
// own converter and editor, and with the item as the owner of the value.
using System;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.XtraDiagram
{
    public partial class DiagramControl
    {
        protected virtual void OnCustomGetEditableItemProperties(DiagramCustomGetEditableItemPropertiesEventArgs e) { }

        internal PropertyDescriptor[] GetEditableProperties(DiagramItem item)
        {
            var list = new DiagramPropertyDescriptorCollection();
            var all = TypeDescriptor.GetProperties(item);
            foreach (var name in new[] { "X", "Y", "Width", "Height" }) list.Add(all[name]);
            foreach (var pi in item.GetType().GetProperties())
                if (pi.DeclaringType.Assembly != typeof(DiagramItem).Assembly) list.Add(all[pi.Name]);
            OnCustomGetEditableItemProperties(new DiagramCustomGetEditableItemPropertiesEventArgs(item, list));
            return list.ToArray();
        }
    }

    sealed class DiagramItemProperties : ICustomTypeDescriptor
    {
        internal readonly DiagramControl Owner;
        internal readonly DiagramItem Item;
        readonly PropertyDescriptor[] properties;

        internal DiagramItemProperties(DiagramControl owner, DiagramItem item)
        {
            Owner = owner;
            Item = item;
            properties = owner.GetEditableProperties(item);
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            var live = TypeDescriptor.GetProperties(Item);
            return new PropertyDescriptorCollection(properties.Where(p => (live[p.Name] ?? p).IsBrowsable)
                .Select(p => (PropertyDescriptor)new ItemProperty(this, p)).ToArray());
        }

        public PropertyDescriptorCollection GetProperties() => GetProperties(null);
        public object GetPropertyOwner(PropertyDescriptor pd) => Item;
        public AttributeCollection GetAttributes() => TypeDescriptor.GetAttributes(Item);
        public string GetClassName() => Item.GetType().Name;
        public string GetComponentName() => null;
        public TypeConverter GetConverter() => new TypeConverter();
        public EventDescriptor GetDefaultEvent() => null;
        public PropertyDescriptor GetDefaultProperty() => null;
        public object GetEditor(Type editorBaseType) => null;
        public EventDescriptorCollection GetEvents() => EventDescriptorCollection.Empty;
        public EventDescriptorCollection GetEvents(Attribute[] attributes) => EventDescriptorCollection.Empty;

        /// <summary>Forwards to the item's own descriptor; shown as browsable, and the grid re-reads
        /// all rows after a change (a change can show or hide other properties).</summary>
        sealed class ItemProperty : PropertyDescriptor
        {
            readonly DiagramItemProperties owner;
            readonly PropertyDescriptor inner;

            public ItemProperty(DiagramItemProperties owner, PropertyDescriptor inner)
                : base(inner.Name, inner.Attributes.Cast<Attribute>().Where(a => !(a is BrowsableAttribute) && !(a is RefreshPropertiesAttribute))
                    .Concat(new Attribute[] { BrowsableAttribute.Yes, RefreshPropertiesAttribute.All }).ToArray())
            {
                this.owner = owner;
                this.inner = inner;
            }

            public override Type ComponentType => inner.ComponentType;
            public override bool IsReadOnly => inner.IsReadOnly;
            public override Type PropertyType => inner.PropertyType;
            public override TypeConverter Converter => inner.Converter;
            public override string DisplayName => inner.DisplayName;
            public override string Description => inner.Description;
            public override string Category => inner.Category;
            public override object GetEditor(Type editorBaseType) => inner.GetEditor(editorBaseType);
            public override object GetValue(object component) => inner.GetValue(owner.Item);
            public override void SetValue(object component, object value)
            {
                inner.SetValue(owner.Item, value);
                owner.Owner.OnItemChanged();
            }
            public override bool CanResetValue(object component) => false;
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) => inner.ShouldSerializeValue(owner.Item);
        }
    }
}
