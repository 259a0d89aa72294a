/*
 * Tests Property's range check and how it reports through the static ValueChecked event. Also
 * covers the grid converters for doubles, bools and choice lists, and PropertyGroup's rule that
 * keeps LongRadius at least as large as ShortRadius. Tests subscribe Record to collect messages
 * and unsubscribe in finally, since the event is static.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Xunit;

namespace PropertyViewData.Tests
{
    /// <summary>Range checks, converters and the radius rule that the property grid goes through.</summary>
    [Collection("ValueChecked")]
    public class PropertyTests
    {
        /// <summary>
        /// Messages arrive in order, one per checked assignment, and an accepted value reports
        /// null.
        /// </summary>
        readonly List<string> messages = new List<string>();
        void Record(string msg) { messages.Add(msg); }

        [Fact]
        public void ValueRejectsOutOfRangeIntAndDouble()
        {
            Property.ValueChecked += Record;
            try
            {
                var i = new Property("I", 5) { Minimum = 0, Maximum = 10 };
                i.Value = 11;
                Assert.Equal(5, i.Value);
                Assert.EndsWith("[0, 10]", messages[0]);
                // The bounds are inclusive, so 10 is accepted.
                i.Value = 10;
                Assert.Equal(10, i.Value);
                Assert.Null(messages[1]);

                var d = new Property("D", 1.0) { Minimum = 0.0, Maximum = 254.0, UnitConvert = true };
                d.Value = -0.5;
                Assert.Equal(1.0, d.Value);
                // With UnitConvert the message shows the bounds in inches with five decimals: 254
                // / 25.4 gives 10.
                Assert.EndsWith(string.Format("[{0:N5}, {1:N5}]", 0.0, 10.0), messages[2]);

                // Without both bounds nothing is checked or reported.
                var free = new Property("F", 1.0) { Maximum = 2.0 };
                free.Value = 99.0;
                Assert.Equal(99.0, free.Value);
                Assert.Equal(3, messages.Count);
            }
            finally
            {
                Property.ValueChecked -= Record;
            }
        }

        /// <summary>
        /// A minimal ITypeDescriptorContext that gives the converter the group as its instance and
        /// the row's descriptor; every other member is empty.
        /// </summary>
        class Context : ITypeDescriptorContext
        {
            public object Instance { get; set; }
            public PropertyDescriptor PropertyDescriptor { get; set; }
            public IContainer Container => null;
            public object GetService(Type serviceType) => null;
            public void OnComponentChanged() { }
            public bool OnComponentChanging() => true;
        }

        [Fact]
        public void DoubleConverterShowsInchesAndKeepsMillimetres()
        {
            var culture = CultureInfo.InvariantCulture;
            var inch = new PropertyDoubleConverter(true);
            // With inches on, 50.8 mm is shown as 50.8 / 25.4 = 2, and "2" is read back as 50.8.
            Assert.Equal("2", inch.ConvertTo(null, culture, 50.8, typeof(string)));
            Assert.Equal(50.8, (double)inch.ConvertFrom(null, culture, "2"), 9);
            var mm = new PropertyDoubleConverter(false);
            // Without inches the text is rounded to three decimals. Text that is not a number
            // comes back as the double 0, not a string.
            Assert.Equal("1.235", mm.ConvertTo(null, culture, 1.23456, typeof(string)));
            Assert.Equal(0.0d, mm.ConvertTo(null, culture, "x", typeof(string)));

            // Text that is no number keeps the current value and reports it.
            Property.ValueChecked += Record;
            try
            {
                var group = new PropertyGroup();
                group.Add(new Property("Length", 7.5));
                var context = new Context { Instance = group, PropertyDescriptor = group.GetProperties(null)[0] };
                // Through the context the converter finds the row's current value, 7.5, and
                // returns it.
                Assert.Equal(7.5, mm.ConvertFrom(context, culture, "abc"));
                Assert.NotNull(messages[0]);
            }
            finally
            {
                Property.ValueChecked -= Record;
            }
        }

        [Fact]
        public void BoolAndDropDownConverters()
        {
            var yesNo = new PropertyBoolConverter();
            string yes = (string)yesNo.ConvertTo(null, null, true, typeof(string));
            string no = (string)yesNo.ConvertTo(null, null, false, typeof(string));
            Assert.NotEqual(yes, no);
            Assert.Equal(true, yesNo.ConvertFrom(null, null, yes));
            Assert.Equal(false, yesNo.ConvertFrom(null, null, no));
            // Text that is neither yes nor no reads as false.
            Assert.Equal(false, yesNo.ConvertFrom(null, null, "maybe"));

            // A bool row gets the yes/no converter whatever its own converter is.
            var group = new PropertyGroup();
            group.Add(new Property("On", true) { Converter = new StringConverter() });
            Assert.IsType<PropertyBoolConverter>(group.GetProperties(null)[0].Converter);

            object[] items = { "A", "B" };
            var list = new DropDownListConverter(items);
            Assert.True(list.GetStandardValuesSupported(null));
            Assert.True(list.GetStandardValuesExclusive(null));
            Assert.Equal(items, list.GetStandardValues(null).Cast<object>());
        }

        [Fact]
        public void ShortRadiusNeverExceedsLongRadius()
        {
            var group = new PropertyGroup();
            // A and B are there only to push the radius rows to indexes 2 and 3.
            group.Add(new Property("A", 0.0));
            group.Add(new Property("B", 0.0));
            group.Add(new Property("LongRadius", 5.0));
            group.Add(new Property("ShortRadius", 3.0));
            PropertyDescriptorCollection rows = group.GetProperties(null);

            rows["ShortRadius"].SetValue(group, 8.0);
            // Setting ShortRadius to 8, above LongRadius 5, swaps them: the larger value, 8, lands
            // in LongRadius and 5 in ShortRadius.
            Assert.Equal(8.0, group[2].Value);
            Assert.Equal(5.0, group[3].Value);

            rows["LongRadius"].SetValue(group, 2.0);
            // Lowering LongRadius to 2, under ShortRadius 5, swaps again and leaves 5 and 2.
            Assert.Equal(5.0, group[2].Value);
            Assert.Equal(2.0, group[3].Value);

            rows["ShortRadius"].SetValue(group, 4.0);
            Assert.Equal(5.0, group[2].Value);
            // 4 is not above 5, so it is stored as given.
            Assert.Equal(4.0, group[3].Value);
        }
    }
}
