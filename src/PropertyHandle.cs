using System;
using System.Linq;
using System.Reflection;

namespace BrilaRia
{
    public class PropertyHandle
    {
        /// <summary>
        /// Flips the private flag inside the ReadOnlyAttribute found on the property descriptor.
        /// Descriptors and their attributes are shared per type, so this changes the setting for
        /// every instance of that type, not just obj. Only the property's own attribute is looked
        /// up: the collection's indexer falls back to the shared ReadOnlyAttribute.Default.
        /// </summary>
        public static void SetPropertyReadOnly(object obj, string propertyName, bool readOnly)
        {
            Type type = typeof(System.ComponentModel.ReadOnlyAttribute);
            System.ComponentModel.AttributeCollection attributes = System.ComponentModel.TypeDescriptor.GetProperties(obj)[propertyName].Attributes;
            Object attribute = attributes.Cast<Attribute>().FirstOrDefault(a => a.GetType() == type);
            // The property must carry a ReadOnlyAttribute and the private field name must exist,
            // otherwise the lookup returns null and the set throws.
            FieldInfo fieldInfo = type.GetField("isReadOnly", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.CreateInstance);
            fieldInfo.SetValue(attribute, readOnly);
        }
        /// <summary>
        /// Same technique for BrowsableAttribute, hiding or showing the property in the grid; the
        /// change also applies per type, and the property must carry the attribute.
        /// </summary>
        public static void SetPropertyVisibility(object obj, string propertyName, bool visible)
        {
            Type type = typeof(System.ComponentModel.BrowsableAttribute);
            System.ComponentModel.AttributeCollection attributes = System.ComponentModel.TypeDescriptor.GetProperties(obj)[propertyName].Attributes;
            Object attribute = attributes.Cast<Attribute>().FirstOrDefault(a => a.GetType() == type);
            // Mono keeps the flag in the backing field of an auto property instead.
            FieldInfo fieldInfo = type.GetField("browsable", BindingFlags.Instance | BindingFlags.NonPublic)
                ?? type.GetField("<Browsable>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic);
            fieldInfo.SetValue(attribute, visible);
        }

    }
}
