/*
 * Supplies localized property-grid category names. The category key given to the constructor
 * selects a resource string, so properties are grouped under translated headings.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace BrilaRia
{
	[AttributeUsage(AttributeTargets.All)]
	public sealed class MyCategoryAttribute : CategoryAttribute
	{
		string key;
		public MyCategoryAttribute(string key)
		{

			this.key = key;
		}
		/// <summary>
		/// Chooses the text by the stored key rather than by value. Six keys are recognized; any
		/// other key returns value unchanged.
		/// </summary>
		protected override string GetLocalizedString(string value)
		{
			string text = value;
			if (key != "共通")
			{
				if (key != "用紙設定")
				{
					if (key != "方眼設定")
					{
						if (key != "1次元コード")
						{
							if (key != "2次元コード")
							{
								if (key == "Common")
								{
									text = Properties.Resources.Common;
								}
							}
							else
							{
								text = Properties.Resources._2DCode;
							}
						}
						else
						{
							text = Properties.Resources._1DCode;
						}
					}
					else
					{
						text = Properties.Resources.CatRulerSettings;
					}
				}
				else
				{
					text = Properties.Resources.CatPageSettings;
				}
			}
			else
			{
				text = Properties.Resources.CatLabelSettings;
			}
			return text;
		}
	}
}
