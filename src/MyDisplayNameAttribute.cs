/*
 * Supplies localized display names for properties. Each attribute holds an id, and every read of
 * DisplayName runs that id through a static lookup that maps known ids to resource strings. The
 * lookup is public and static, so other code can translate the same ids without an attribute. Ids
 * with no matching case come back as given.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace BrilaRia
{
	[AttributeUsage(AttributeTargets.All)]
	public sealed class MyDisplayNameAttribute : DisplayNameAttribute
	{
		/// <summary>
		/// The id is kept as given and resolved on every DisplayName read rather than once in the
		/// constructor, so the text reflects the resources at the time of each read.
		/// </summary>
		string id;
		public MyDisplayNameAttribute(string id)
		{

			this.id = id;
		}
		/// <summary>
		/// This replaces the base value completely, so the name held by the base constructor plays
		/// no part in what is shown.
		/// </summary>
		public override string DisplayName
		{
			get
			{
				return GetString(this.id);
			}
		}
		/// <summary>
		/// Matching is exact and case-sensitive. "PrinterName" maps to
		/// Properties.Resources.PrinterName, while "printername" or an unlisted id such as "Foo"
		/// falls through and is returned unchanged.
		/// </summary>
		public static string GetString(string id)
		{
			// Starting from the id itself means the fallback needs no default branch.
			string str = id;
			// A null id matches no case in a C# string switch, so null is returned.
			switch (id)
			{
				// Each case pairs an id with the resource property of the same name. A new id
				// therefore needs both a resource entry and a case here, or it is shown raw.
				case "PrinterName":
					str = Properties.Resources.PrinterName;
					break;
				case "DPI":
					str = Properties.Resources.DPI;
					break;
				case "RollPaper":
					str = Properties.Resources.RollPaper;
					break;
				case "PaperKind":
					str = Properties.Resources.PaperKind;
					break;
				case "PaperName":
					str = Properties.Resources.PaperName;
					break;
				case "PageWidth":
					str = Properties.Resources.PageWidth;
					break;
				case "PageHeight":
					str = Properties.Resources.PageHeight;
					break;
				case "Margins":
					str = Properties.Resources.Margins;
					break;
				case "Landscape":
					str = Properties.Resources.Landscape;
					break;
				case "LabelShape":
					str = Properties.Resources.LabelShape;
					break;
				case "Radius":
					str = Properties.Resources.Radius;
					break;
				case "Rows":
					str = Properties.Resources.Rows;
					break;
				case "Columns":
					str = Properties.Resources.Columns;
					break;
				case "Row_Gap":
					str = Properties.Resources.Row_Gap;
					break;
				case "Column_Gap":
					str = Properties.Resources.Column_Gap;
					break;
				case "Label_Width":
					str = Properties.Resources.Label_Width;
					break;
				case "Label_Height":
					str = Properties.Resources.Label_Height;
					break;
				case "MeasureUnit":
					str = Properties.Resources.MeasureUnit;
					break;
				case "LabelCount":
					str = Properties.Resources.LabelCount;
					break;
				case "PrintLabels":
					str = Properties.Resources.PrintLabels;
					break;
				case "PrintPages":
					str = Properties.Resources.PrintPages;
					break;
				case "Alignment":
					str = Properties.Resources.Alignment;
					break;
				case "AutoModule":
					str = Properties.Resources.AutoModule;
					break;
				case "ErrorCorrectionLevel":
					str = Properties.Resources.ErrorCorrectionLevel;
					break;
				case "IncludeQuietZone":
					str = Properties.Resources.IncludeQuietZone;
					break;
				case "Logo":
					str = Properties.Resources.Logo;
					break;
				case "Module":
					str = Properties.Resources.Module;
					break;
				case "Orientation":
					str = Properties.Resources.Orientation;
					break;
				case "ShowText":
					str = Properties.Resources.ShowText;
					break;
				case "Symbology":
					str = Properties.Resources.Symbology;
					break;
				case "Version":
					str = Properties.Resources.Version;
					break;
				case "SecondAdjust":
					str = Properties.Resources.SecondAdjust;
					break;
				case "MinuteAdjust":
					str = Properties.Resources.MinuteAdjust;
					break;
				case "HourAdjust":
					str = Properties.Resources.HourAdjust;
					break;
				case "DayAdjust":
					str = Properties.Resources.DayAdjust;
					break;
				case "MonthAdjust":
					str = Properties.Resources.MonthAdjust;
					break;
				case "YearAdjust":
					str = Properties.Resources.YearAdjust;
					break;
				case "NumLength":
					str = Properties.Resources.NumLength;
					break;
				case "Suffix":
					str = Properties.Resources.Suffix;
					break;
				case "Prefix":
					str = Properties.Resources.Prefix;
					break;
				case "AddOrSub":
					str = Properties.Resources.AddOrSub;
					break;
				case "Interval":
					str = Properties.Resources.Interval;
					break;
				case "Repeat":
					str = Properties.Resources.Repeat;
					break;
				case "BaseNo":
					str = Properties.Resources.BaseNo;
					break;
				case "TimeFormat":
					str = Properties.Resources.TimeFormat;
					break;
				case "DateFormat":
					str = Properties.Resources.DateFormat;
					break;
				case "ShowFieldName":
					str = Properties.Resources.ShowFieldName;
					break;
				case "DataField":
					str = Properties.Resources.DataField;
					break;
				case "DataSourceItem":
					str = Properties.Resources.DataSourceItem;
					break;
				case "DataType":
					str = Properties.Resources.DataType;
					break;
			}
			// The result is returned as is, with no trimming or caching.
			return str;
		}
	}
}
