/*
 * Subclass of DisplayFormatAttribute whose TypeId and formatting settings come straight from the
 * base class.
 */
using System.ComponentModel.DataAnnotations;

namespace BrilaRia
{
    public sealed class MyDisplayFormatAttribute : DisplayFormatAttribute
    {
		public override object TypeId
		{
			get
			{
				return base.TypeId;
			}
		}
		public MyDisplayFormatAttribute(string unit)
        {

        }
    }
}
