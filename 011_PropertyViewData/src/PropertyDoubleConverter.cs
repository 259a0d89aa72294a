/*
 * Formats double grid values and parses edits back. In unit-converted mode it divides by 25.4 for
 * display and multiplies by 25.4 on input, so the Property keeps the undivided figure. Parse
 * results are reported through Property's shared ValueChecked event.
 */
using System;
using System.ComponentModel;

namespace PropertyViewData
{
    public class PropertyDoubleConverter : DoubleConverter
    {
        private bool isUnitConverte;
        public PropertyDoubleConverter(bool unitConverte)
        {
            this.isUnitConverte = unitConverte;
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            try
            {
                if (isUnitConverte)
                {
                    // Example: a stored 50.8 shows as 2 (50.8 / 25.4, rounded to four places).
                    // Without conversion, 1.23456 shows as 1.235.
                    value = Convert.ToDouble(value) / 25.4;
                    value = Math.Round((double)value, 4);
                }
                else
                {
                    value = Convert.ToDouble(value);
                    value = Math.Round((double)value, 3);
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }
            catch (Exception)
            {
                // Any conversion failure shows 0 instead of throwing into the grid.
                return 0.0d;
            }

        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (double.TryParse(value as string, out double variable))
            {
                Property.OnRaiseValueChecked(null);
                if (isUnitConverte)
                {
                    // This is the inverse of ConvertTo: entering 2 stores 50.8.
                    return variable * 25.4;
                }
                else
                {
                    return variable;
                }
            }
            // Text that does not parse is reported, and the property's current value is returned,
            // so the grid keeps the old value. This needs a context carrying a descriptor and an
            // instance.
            Property.OnRaiseValueChecked(Bravevia.NcEditor.Localization.Localizer.LS("PropertyViewData.InputNum", "请输入数字"));
            return context.PropertyDescriptor.GetValue(context.Instance);
        }
    }
}
