/*
 * Tests PropertyViewDataAdapter both ways. GetViewPropertyFormAdapter flattens an engine tree of
 * exactly three levels (root group, category groups, value nodes) into one PropertyGroup.
 * ModifyNode writes edited grid values back into the tree held for a native handle, matching nodes
 * by ID. Categories builds the shared sample: a Size category with a ranged, unit-converted Width
 * and a read-only Count with no key, plus a keyless category with a two-choice TubeType.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Xunit;

namespace PropertyViewData.Tests
{
    /// <summary>The engine's tree (group, category groups, value nodes) turned into a grid group and written back.</summary>
    [Collection("ValueChecked")]
    public class AdapterTests
    {
        static PropertyGroupNodeAdapter[] Categories()
        {
            // Each choice pairs a stored key with a display text; TubeType holds key 2.
            var kind = new PropertyValueAdapter();
            kind.vecVarValue.Add(new KeyValuePair<object, object>(1, "Rect"));
            kind.vecVarValue.Add(new KeyValuePair<object, object>(2, "Circle"));
            return new[]
            {
                new PropertyGroupNodeAdapter("Size", "Size",
                    new PropertyNodeAdapter("Width", "W", 50.8, new PropertyValueAdapter { bUnitConvert = true, varMin = 0.0, varMax = 100.0 }),
                    new PropertyNodeAdapter("", "Count", 3, new PropertyValueAdapter { bModify = false })),
                new PropertyGroupNodeAdapter("", "Kind",
                    new PropertyNodeAdapter("TubeType", "Type", 2, kind)),
            };
        }

        [Fact]
        public void ThreeLevelTreeBecomesGroupAndOtherShapesDoNot()
        {
            var adapter = new PropertyViewDataAdapter();
            var source = new PropertyGroupNodeAdapter("Tube", "Tube", Categories());
            PropertyGroup group = adapter.GetViewPropertyFormAdapter(source);

            Assert.Equal("Tube", group.Key);
            Assert.Equal(3, group.Count);
            Property width = group[0];
            Assert.Equal("Size", width.CategoryKey);
            Assert.Equal(100.0, width.Maximum);
            Assert.IsType<PropertyDoubleConverter>(width.Converter);
            Property count = group[1];
            // Count was given an empty key, so its key falls back to its ID as text.
            Assert.Equal(count.ID.ToString(), count.Key);
            Assert.True(count.ReadOnly);
            Assert.IsType<PropertyIntConverter>(count.Converter);
            // A choice row shows the display value of its key, and its category falls back to the group's id.
            Property type = group[2];
            Assert.Equal("Circle", type.Value);
            Assert.IsType<DropDownListConverter>(type.Converter);
            Assert.Equal(((PropertyGroupNodeAdapter)source.PropertyNodeListGetAt(1)).ID.ToString(), type.CategoryKey);

            // A category (two levels) and a root wrapped in another group (four levels) both give
            // null, while null input gives an empty group.
            Assert.Null(adapter.GetViewPropertyFormAdapter(source.PropertyNodeListGetAt(0)));
            Assert.Null(adapter.GetViewPropertyFormAdapter(new PropertyGroupNodeAdapter("", "", source)));
            Assert.Empty(adapter.GetViewPropertyFormAdapter(null));
        }

        [Fact]
        public void ModifyNodeWritesEditedValuesBackById()
        {
            // The allocated address serves only as a handle: a second PropertyTreeAdapter on the
            // same handle reads the nodes written by ModifyNode.
            IntPtr handle = Marshal.AllocHGlobal(1);
            var tree = new PropertyTreeAdapter(handle);
            foreach (var category in Categories())
                tree.AddNode(category);
            var adapter = new PropertyViewDataAdapter();
            PropertyGroup group = adapter.GetViewPropertyFormAdapter(tree.GetRoot());
            group[0].Value = 25.4;
            // The choice row is edited by its display text, not by its key.
            group[2].Value = "Rect";

            Assert.True(adapter.ModifyNode(handle, group));
            var read = new PropertyTreeAdapter(handle);
            Assert.Equal(25.4, read.FindNode(group[0].ID).Value);
            Assert.Equal(3, read.FindNode(group[1].ID).Value);
            // A choice row writes back its display value.
            Assert.Equal("Rect", read.FindNode(group[2].ID).Value);
            Assert.False(adapter.ModifyNode(handle, null));
            Marshal.FreeHGlobal(handle);
        }
    }
}
