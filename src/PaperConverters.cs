/*
 * Supplies property-grid converters and a drop-down editor for a label sheet's print settings:
 * installed printers, paper kinds, the paper names of the sheet's printer, and a Landscape flag.
 * GetPaperNames feeds both PaperNameConverter's list and PaperNameEditor's picker, so both show
 * the same names for the XPLabelInfo in context.Instance. The printer list is exclusive, so only
 * installed printers can be picked, while paper names are not. LandscapeConverter maps true to and
 * from the localized resource text and passes everything else to BooleanConverter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms.Design;

namespace BrilaRia
{
    /// <summary>
    /// Offers the installed printers as the values of XPLabelInfo.PrinterName.
    /// </summary>
    public class PrinterNameConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // InstalledPrinters is a non-generic collection of strings, so Cast<string> is needed
            // before ToArray.
            return new StandardValuesCollection(PrinterSettings.InstalledPrinters.Cast<string>().ToArray());
        }
    }

    /// <summary>
    /// Lists the PaperKind values for XPLabelInfo.PaperKind.
    /// </summary>
    public class LabelPaperKindConverter : EnumConverter
    {
        public LabelPaperKindConverter() : base(typeof(PaperKind))
        {
        }
    }

    /// <summary>
    /// Offers the paper names of the sheet's printer (XPLabelInfo.PrinterName, or the default
    /// printer when it has none).
    /// </summary>
    public class PaperNameConverter : StringConverter
    {
        internal static string[] GetPaperNames(ITypeDescriptorContext context)
        {
            // A null context, or one whose Instance is not an XPLabelInfo, falls back to the
            // default printer.
            var info = context == null ? null : context.Instance as XPLabelInfo;
            var settings = new PrinterSettings();
            // An empty PrinterName keeps the default printer rather than setting an invalid name.
            if (info != null && !string.IsNullOrEmpty(info.PrinterName))
                settings.PrinterName = info.PrinterName;
            var names = new List<string>();
            // An InvalidPrinterException ends the loop, and the names gathered so far are
            // returned, possibly as an empty array.
            try
            {
                // Names are deduplicated with the first kept; two sizes both named "A4" appear
                // once.
                foreach (PaperSize size in settings.PaperSizes)
                    if (!names.Contains(size.PaperName))
                        names.Add(size.PaperName);
            }
            catch (InvalidPrinterException)
            {
            }
            return names.ToArray();
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(GetPaperNames(context));
        }
    }

    /// <summary>
    /// Drop-down editor of XPLabelInfo.PaperName: picks one of the printer's paper names in a
    /// ValuePicker.
    /// </summary>
    public class PaperNameEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without an editor service there is no drop-down host, so the value comes back
            // unchanged.
            var editService = provider == null ? null : (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (editService == null)
                return value;
            using (var picker = new ValuePicker())
            {
                // The picker is given the current value and the same names as PaperNameConverter;
                // its EditValue after Start is the result.
                picker.Start(editService, value, PaperNameConverter.GetPaperNames(context));
                return picker.EditValue;
            }
        }
    }

    /// <summary>
    /// Shows true as the localized "Landscape" text; there is no resource for portrait, so false
    /// stays the plain boolean text.
    /// </summary>
    public class LandscapeConverter : BooleanConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Only true is replaced; false reaches the base converter and shows as "False".
            if (destinationType == typeof(string) && value is bool && (bool)value)
                return BrilaRia.Properties.Resources.Landscape;
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Matching is an exact, case-sensitive comparison with the resource text; any other
            // string, such as "True", is parsed by BooleanConverter.
            if (value is string && (string)value == BrilaRia.Properties.Resources.Landscape)
                return true;
            return base.ConvertFrom(context, culture, value);
        }
    }
}
