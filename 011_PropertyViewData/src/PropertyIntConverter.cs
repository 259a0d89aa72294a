/*
 * Parses int grid edits and reports either success or a localized input-number message through
 * Property's ValueChecked event. Text that does not parse keeps the current value.
 */
using System.ComponentModel;

namespace PropertyViewData
{
    public class PropertyIntConverter : Int32Converter
    {

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (int.TryParse(value as string, out int variable))
            {
                Property.OnRaiseValueChecked(null);
                return variable;
            }
            Property.OnRaiseValueChecked(Bravevia.NcEditor.Localization.Localizer.LS("PropertyViewData.InputNum", "请输入数字"));
            return context.PropertyDescriptor.GetValue(context.Instance);
        }
    }
}
