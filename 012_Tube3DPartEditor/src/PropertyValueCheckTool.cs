/*
 * Checks a proposed change to one numeric property of a tube part against a partner property
 * before the change is accepted. TwoPropertiesCheck reads the group's TubeType value and walks the
 * static rule table. For each rule whose tube type matches and that names the edited key, it
 * passes the proposed value and the partner's current value to the rule's condition. The first
 * condition that reports an error shows that rule's prompt in a message box and vetoes the edit.
 */
using PropertyViewData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Bravevia.NcEditor.Localization;

namespace Tube3DPartEditor
{
    public static class PropertyValueCheckTool
    {
        /// <summary>
        /// Returns false to reject the change to currentKey and true to allow it; oldValue is the
        /// edited property's value before the change.
        /// </summary>
        public static bool TwoPropertiesCheck(PropertyGroup currentGroup,string currentKey, object oldValue,object newValue)
        {
            // With no group there is nothing to compare against, so the edit is allowed.
            if (currentGroup == null)
                return true;
            List<Property> propertyList = new List<Property>();
            foreach (Property pt in currentGroup)
            {
                propertyList.Add(pt);
            }
            // Rules are tested in table order and the first failure ends the scan, so for a key
            // covered by two rules, such as angle-steel Thickness against Width and Height, the
            // earlier rule's prompt is the one shown.
            foreach (var it in PropertyCheckInfos)
            {
                // The string form of the TubeType property is compared with the localized name
                // stored in the rule, so both must come from the same localized text.
                if (propertyList.Any(x => x.Key == "TubeType" && x.Value.ToString()== it.TubeType))
                {
                    if(currentKey == it.PropName1 || currentKey == it.PropName2)
                    {
                        var firstProp = propertyList.FirstOrDefault(x => x.Key == it.PropName1);
                        var secondProp = propertyList.FirstOrDefault(x => x.Key == it.PropName2);
                        // If either property is missing from the group, the rule is skipped rather
                        // than counted as a failure.
                        if(firstProp !=null && secondProp!=null)
                        {
                            bool result = true;
                            // Conditions take (key, newValue, value1, value2), with value1 for the
                            // first property and value2 for the second. The edited property's slot
                            // gets its old value, and the other slot gets the partner's current
                            // value.
                            if (currentKey == it.PropName1)
                            {
                                result = it.ErrorCondition(currentKey, Convert.ToDouble(newValue), Convert.ToDouble(oldValue), Convert.ToDouble(secondProp.Value));
                            }
                            else if (currentKey == it.PropName2)
                            {
                                // Example: rectangular-tube Height edited to 6 with Width 5 gives
                                // value1 = 5, and 5 < 6 reports an error.
                                result = it.ErrorCondition(currentKey, Convert.ToDouble(newValue), Convert.ToDouble(firstProp.Value),  Convert.ToDouble(oldValue));
                            }
                            if (result)
                            {
                                MessageBox.Show(it.Propmpt);
                                return false;
                            }
                        }
                    }
                }
            }
            // Reached when no matching rule fails, including when there is no TubeType or no rule
            // names the key.
            return true;
        }
        /// <summary>
        /// Built once at class initialization. Each entry holds a tube type name, two property
        /// keys, an error condition and a prompt. A condition reads only the partner's slot: value2
        /// when the key is the first property, value1 when it is the second.
        /// </summary>
        static List<PropertyCheckInfo> PropertyCheckInfos = new List<PropertyCheckInfo>()
        {
            new PropertyCheckInfo(Localizer.LS("Part3DEditor.PartView.OvalTube","椭圆管"),"LongRadius","ShortRadius",(string key, double newValue, double value1,double value2) =>
            {
                // Equal radii pass: LongRadius 8 with ShortRadius 8 gives 8 > 8, which is false.
                // Only a short radius strictly larger than the long one is rejected.
                if (key =="LongRadius")
                    return value2 > newValue;
                else if (key =="ShortRadius")
                    return value1 < newValue;
                return false;
            },Localizer.LS("Part3DEditor.PartView.MajorAxisBigger","长轴应大于短轴!")),
            new PropertyCheckInfo(Localizer.LS("Part3DEditor.PartView.OvalTube","椭圆管"),"ShortRadius","Thickness",(string key, double newValue, double value1,double value2) =>
            {
                // ShortRadius 4 with Thickness 2 gives 2*2 >= 4, which is an error, so thickness
                // must stay strictly under half the short radius.
                if (key =="ShortRadius")
                    return value2*2 >= newValue;
                else if (key =="Thickness")
                    return value1 <= newValue*2;
                return false;
            },Localizer.LS("Part3DEditor.PartView.ThickLessThanHalfShortRadius","厚度应小于短轴的一半!")),
            new PropertyCheckInfo(Localizer.LS("Part3DEditor.PartView.AngleTube","角钢"),"Thickness","Width",(string key, double newValue, double value1,double value2) =>
            {
                // A thickness equal to the width is already rejected; the next rule applies the
                // same check to the height.
                if (key =="Thickness")
                    return value2 <= newValue;
                else if (key =="Width")
                    return value1 >= newValue;
                return false;
            },Localizer.LS("Part3DEditor.PartView.ThickLessThanWidthHeight","厚度应小于宽度和高度!")),
            new PropertyCheckInfo(Localizer.LS("Part3DEditor.PartView.AngleTube","角钢"),"Thickness","Height",(string key, double newValue, double value1,double value2) =>
            {
                if (key =="Thickness")
                    return value2 <= newValue;
                else if (key =="Height")
                    return value1 >= newValue;
                return false;
            },Localizer.LS("Part3DEditor.PartView.ThickLessThanWidthHeight","厚度应小于宽度和高度!")),
            new PropertyCheckInfo(Localizer.LS("Part3DEditor.PartView.ChannelTube","槽钢"),"WaistThickness","Height",(string key, double newValue, double value1,double value2) =>
            {
                if (key =="WaistThickness")
                    return value2 <= newValue;
                else if (key =="Height")
                    return value1 >= newValue;
                return false;
            },Localizer.LS("Part3DEditor.PartView.WaistThickLessThanHeight","腰厚应小于高度!")),
            new PropertyCheckInfo(Localizer.LS("Part3DEditor.PartView.ChannelTube","槽钢"),"LegThickness","Width",(string key, double newValue, double value1,double value2) =>
            {
                // Width 10 with LegThickness 5 gives 10 <= 5*2, which is an error, so the leg must
                // stay strictly under half the width.
                if (key =="LegThickness")
                    return value2 <= newValue*2;
                else if (key =="Width")
                    return value1*2 >= newValue;
                return false;
            },Localizer.LS("Part3DEditor.PartView.LegThickLessThanHalfWidth","腿厚应小于宽度的一半!")),
            new PropertyCheckInfo(Localizer.LS("Part3DEditor.PartView.ISteelTube","工字钢"),"ISteelThickness","Width",(string key, double newValue, double value1,double value2) =>
            {
                if (key =="ISteelThickness")
                    return value2 <= newValue;
                else if (key =="Width")
                    return value1 >= newValue;
                return false;
            },Localizer.LS("Part3DEditor.PartView.WaistThickLessThanWidth","腰厚应小于宽度!")),
            new PropertyCheckInfo(Localizer.LS("Part3DEditor.PartView.ISteelTube","工字钢"),"LegThickness","Height",(string key, double newValue, double value1,double value2) =>
            {
                if (key =="LegThickness")
                    return value2 <= newValue*2;
                else if (key =="Height")
                    return value1*2 >= newValue;
                return false;
            },Localizer.LS("Part3DEditor.PartView.LegThickLessThanHalfHeight","腿厚应小于高度的一半!")),
            new PropertyCheckInfo(Localizer.LS("Part3DEditor.PartView.TSteelTube","T型钢"),"TSteelThickness","Width",(string key, double newValue, double value1,double value2) =>
            {
                if (key =="TSteelThickness")
                    return value2 <= newValue;
                else if (key =="Width")
                    return value1 >= newValue;
                return false;
            },Localizer.LS("Part3DEditor.PartView.WaistThickLessThanWidth","腰厚应小于宽度!")),
            new PropertyCheckInfo(Localizer.LS("Part3DEditor.PartView.TSteelTube","T型钢"),"LegThickness","Height",(string key, double newValue, double value1,double value2) =>
            {
                // Unlike the I-steel leg rule, the T-steel leg is compared with the full height,
                // not half of it.
                if (key =="LegThickness")
                    return value2 <= newValue;
                else if (key =="Height")
                    return value1 >= newValue;
                return false;
            },Localizer.LS("Part3DEditor.PartView.LegThickLessThanHeight","腿厚应小于高度!")),
            new PropertyCheckInfo(Localizer.LS("Part3DEditor.PartView.CircleTube","圆管"),"Diameter","Thickness",(string key, double newValue, double value1,double value2) =>
            {
                // Diameter 10 with Thickness 5 gives 5*2 >= 10, which is an error, while a
                // thickness of 4.9 passes.
                if (key =="Diameter")
                    return value2 * 2 >= newValue;
                else if (key =="Thickness")
                    return value1 <= newValue*2;
                return false;
            },Localizer.LS("Part3DEditor.PartView.ThicknessDiam","厚度应小于半径!")),
            new PropertyCheckInfo(Localizer.LS("Part3DEditor.PartView.WaistTube","腰形管"),"Width","Height",(string key, double newValue, double value1,double value2) =>
            {
                // A width equal to the height passes, since only a height strictly above the width
                // is rejected.
                if (key =="Width")
                    return value2 > newValue;
                else if (key =="Height")
                    return value1 < newValue;
                return false;
            },Localizer.LS("Part3DEditor.PartView.WidthHeight","宽应大于高!")),
            new PropertyCheckInfo(Localizer.LS("Part3DEditor.PartView.WaistTube","腰形管"),"Height","Thickness",(string key, double newValue, double value1,double value2) =>
            {
                if (key =="Height")
                    return value2 *2>= newValue;
                else if (key =="Thickness")
                    return value1 <= newValue*2;
                return false;
            },Localizer.LS("Part3DEditor.PartView.ThickHeight","厚度应小于高的一半!")),
            new PropertyCheckInfo(Localizer.LS("Part3DEditor.PartView.RectTube","方管"),"Width","Height",(string key, double newValue, double value1,double value2) =>
            {
                if (key =="Width")
                    return value2 > newValue;
                else if (key =="Height")
                    return value1 < newValue;
                return false;
            },Localizer.LS("Part3DEditor.PartView.WidthHeight","宽应大于高!")),
            new PropertyCheckInfo(Localizer.LS("Part3DEditor.PartView.RectTube","方管"),"Height","Thickness",(string key, double newValue, double value1,double value2) =>
            {
                // Height 6 with Thickness 3 is rejected by 3*2 >= 6; for this tube type, thickness
                // is checked against height but not against width.
                if (key =="Height")
                    return value2 *2>= newValue;
                else if (key =="Thickness")
                    return value1 <= newValue*2;
                return false;
            },Localizer.LS("Part3DEditor.PartView.ThickHeight","厚度应小于高的一半!")),
        };
    }
}
