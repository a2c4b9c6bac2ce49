// Stand-in for the DevExpress WinForms library, which can't be had here: the attribute that marks
// the properties a diagram document keeps (see DiagramControl.SaveDocument), and the description
// attribute the label designer puts on some of them.
using System;
using System.ComponentModel;

namespace DevExpress.Utils.Serializing
{
    [AttributeUsage(AttributeTargets.Property)]
    public class XtraSerializablePropertyAttribute : Attribute { }
}

namespace DevExpress.Utils
{
    /// <summary>Names a description resource ("Type,Property"); the text itself is the key.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public class DXDescriptionAttribute : DescriptionAttribute
    {
        public DXDescriptionAttribute(string key) : base(key) { }
    }
}
