/*
 * Turns a string grid property into a fixed drop-down. The objects passed to the constructor are
 * the only allowed choices, because standard values are both supported and exclusive.
 */
using System.ComponentModel;

namespace PropertyViewData
{
    public class DropDownListConverter : StringConverter
    {
        private object[] objects;
        public DropDownListConverter(object[] objects)
        {
            this.objects = objects;
        }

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
            return new StandardValuesCollection(objects);
        }
    }
}
