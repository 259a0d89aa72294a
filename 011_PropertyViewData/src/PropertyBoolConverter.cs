/*
 * Shows boolean grid values as localized yes/no strings and parses them back.
 * CustomPropertyDescriptor supplies it for every bool property.
 */
using System;
using System.ComponentModel;

namespace PropertyViewData
{
    public class PropertyBoolConverter : BooleanConverter
    {
        /// <summary>
        /// The localized strings are read once per converter instance, and the descriptor creates a
        /// new instance on each Converter access.
        /// </summary>
        private string trueString = Bravevia.NcEditor.Localization.Localizer.LS("PropertyViewData.Property.True", "是");
        private string falseString = Bravevia.NcEditor.Localization.Localizer.LS("PropertyViewData.Property.False", "否");

        public PropertyBoolConverter()
        {

        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            try
            {
                // destinationType is ignored: any value Convert.ToBoolean accepts becomes one of
                // the two strings.
                if (Convert.ToBoolean(value))
                {
                    return trueString;
                }
                else
                {
                    return falseString;
                }
            }
            catch (Exception)
            {
                // If the value cannot be converted, the boolean false itself is returned, not the
                // localized text.
                return false;
            }

        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            // Only an exact match with the true string gives true. Any other text gives false.
            if (Convert.ToString(value) == trueString)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
