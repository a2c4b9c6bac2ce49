// Stand-in for the DevExpress WinForms library, which can't be had here: the property grid's
// true/false converter.
using System.ComponentModel;

namespace DevExpress.Utils.Design
{
    public class BooleanTypeConverter : BooleanConverter { }
}
