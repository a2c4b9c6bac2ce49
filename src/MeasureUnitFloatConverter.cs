/*
 * Converts float property values held in device-independent pixels to and from strings in the
 * measure unit chosen in the diagram designer's view options, so a property grid can show and
 * accept values with a unit suffix. Both directions get the unit through GetMeasureUnit, which
 * reads it from the context's XPLabelInfo instance. Reading strips the suffix, parses the number
 * and converts it to pixels; writing converts from pixels, rounds per unit and appends the suffix.
 */
using DevExpress.Diagram.Core.Localization;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;

namespace BrilaRia
{
    class MeasureUnitFloatConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext typeDescriptorContext, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(typeDescriptorContext, sourceType);
        }
        public override bool CanConvertTo(ITypeDescriptorContext typeDescriptorContext, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(typeDescriptorContext, destinationType);
        }
        public override object ConvertFrom(ITypeDescriptorContext typeDescriptorContext, CultureInfo cultureInfo, object source)
        {
            // Only string input is handled here; any other source type is passed to the base
            // converter.
            var sourceString = source as string;
            if (sourceString != null)
            {
                var measureUnit = GetMeasureUnit(typeDescriptorContext);
                // The empty-suffix check is needed because string.Replace throws on an empty old
                // value; Replace removes every occurrence of the suffix, not only a trailing one.
                if (measureUnit != null && !string.IsNullOrEmpty(measureUnit.Suffix)) 
                    sourceString = sourceString.Replace(measureUnit.Suffix, "");

                double num = Double.Parse(sourceString);
                // With no unit the typed number is returned unchanged as pixels, as the float that
                // the properties hold.
                return (float)(measureUnit == null ? num : measureUnit.ToDeviceIndependentPixels(num));
            }

            return base.ConvertFrom(typeDescriptorContext, cultureInfo, source);
        }

        public override object ConvertTo(ITypeDescriptorContext typeDescriptorContext, CultureInfo cultureInfo, object value, Type destinationType)
        {
            if (value == null)
                return base.ConvertTo(typeDescriptorContext, cultureInfo, value, destinationType);

            if (null == destinationType)
                throw new ArgumentNullException(XtraDiagramLocalizer.GetString(XtraDiagramStringId.DevExpress_XtraDiagram_PropertySheet_Designer_ObjectConverterDestinationTypeCannotBeNull));

            // A value that is already a string is returned unchanged.
            if ((value is string) && (destinationType == typeof(string)))
                return value;

            // Any other non-null value that is not a float throws, so the converter serves only
            // float properties.
            if (!(value is float))
                throw new ArgumentException(XtraDiagramLocalizer.GetString(XtraDiagramStringId.DevExpress_XtraDiagram_PropertySheet_Designer_ObjectConverterInvalidSourceType));
            float number = (float)value;

            // NaN and non-string destination types go to the base converter.
            if (((destinationType == typeof(string)) && !float.IsNaN(number)))
            {
                var measureUnit = GetMeasureUnit(typeDescriptorContext);
                if (measureUnit == null)
                    return base.ConvertTo(typeDescriptorContext, cultureInfo, value, destinationType);
                // TrimEnd removes trailing whitespace, so a suffix that is empty or ends in a
                // space leaves no trailing blank.
                return string.Format("{0}{1}", ConvertFromDIP(number, measureUnit), measureUnit.Suffix).TrimEnd();
            }
            return base.ConvertTo(typeDescriptorContext, cultureInfo, value, destinationType);
        }

        /// <summary>
        /// Rounding depends on the unit: millimeters keep one decimal (25.43 becomes 25.4), inches
        /// keep two (1.234 becomes 1.23), and others round to whole numbers with Math.Round's
        /// default to-even rule (12.5 becomes 12).
        /// </summary>
        double ConvertFromDIP(double value, DevExpress.Diagram.Core.MeasureUnit measureUnit)
        {
            if (measureUnit == DevExpress.Diagram.Core.MeasureUnits.Millimeters)
                return Math.Round(measureUnit.FromDeviceIndependentPixels(value), 1);
            if (measureUnit == DevExpress.Diagram.Core.MeasureUnits.Inches)
                return Math.Round(measureUnit.FromDeviceIndependentPixels(value), 2);
            return Math.Round(measureUnit.FromDeviceIndependentPixels(value), 0);
        }

        private DevExpress.Diagram.Core.MeasureUnit GetMeasureUnit(ITypeDescriptorContext typeDescriptorContext)
        {
            // The unit is read from the designer's current options each time, so changing it
            // redisplays the same stored pixel value; an instance that is not an XPLabelInfo
            // throws InvalidCastException.
            return ((XPLabelInfo)typeDescriptorContext.Instance).designer.OptionsView.MeasureUnit;
        }
    }
}
