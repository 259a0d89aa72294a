/*
 * Holds one check on a pair of properties for a tube type: the tube type, the two property names,
 * an ErrorCondition delegate taking a string and three doubles and returning a bool, and the
 * Propmpt text kept with it.
 */
using PropertyViewData;
using System;

namespace Tube3DPartEditor
{
    /// <summary>
    /// 属性检查信息
    /// </summary>
    internal class PropertyCheckInfo
    {
        public string TubeType { get; set; }
        public string PropName1 { get; set; }
        public string PropName2 { get; set; }
        public Func<string, double, double, double, bool> ErrorCondition { get; set; }
        public string Propmpt { get; set; }

        public PropertyCheckInfo(string tubeType, string propName1, string propName2, Func<string, double, double, double, bool> condition, string propmpt)
        {
            this.TubeType = tubeType;
            this.PropName1 = propName1;
            this.PropName2 = propName2;
            this.ErrorCondition = condition;
            this.Propmpt = propmpt;
        }
    }
}
