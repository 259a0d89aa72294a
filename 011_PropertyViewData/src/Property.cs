/*
 * Holds one editable value plus the metadata a property grid needs: key, names, category,
 * read-only flag, converter, editor and an optional range. The Value setter checks int and double
 * values against Minimum and Maximum. It reports the outcome through the static ValueChecked
 * event, which the int and double converters also raise, so one subscriber sees both parse and
 * range messages from every property. ItemValue keeps the key-to-display pairs behind a drop-down
 * list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using Bravevia.NcEditor.Localization;

namespace PropertyViewData
{
    /// <summary>
    /// 属性值
    /// </summary>
    [Serializable]
    public class Property
    {
        /// <summary>
        /// 键值
        /// </summary>
        public string Key { get; set; } = string.Empty;
        /// <summary>
        /// 显示名称
        /// </summary>
        public string DisplayName { get; set; } = string.Empty;
        /// <summary>
        /// 类别
        /// </summary>
        public string Category { get; set; } = string.Empty;
        /// <summary>
        /// 类别键值
        /// </summary>
        public string CategoryKey { get; set; } = string.Empty;
        /// <summary>
        /// 可见属性
        /// </summary>
        public bool Visible { get; set; } = true;
        /// <summary>
        /// 可修改属性
        /// </summary>
        public bool Modify { get; set; } = true;

        /// <summary>
        /// 值格式
        /// </summary>
        public string ValueFormat { get; set; }= string.Empty;
        /// <summary>
        /// 表达式
        /// </summary>
        public string Express { get; set; } = string.Empty;
        /// <summary>
        /// 类型
        /// </summary>
        public string Type { get; set; } = string.Empty;

        /// <summary>
        /// The adapter fills this from the node's option list, mapping each stored key to the value
        /// shown in the drop-down.
        /// </summary>
        public Dictionary<object, object> ItemValue = new Dictionary<object, object>();

        public Property(string key, object value)
        {
            this.Key = key;
            // Maximum and Minimum are still null at this point, so the constructor's value is
            // stored without a range check.
            this.Value = value;
        }
        public Property(string key, object value, bool readOnly,bool visible)
        {
            this.Key = key;
            this.Value = value;
            this.ReadOnly = readOnly;
            this.Visible = visible;
        }

        /// <summary>
        /// 属性ID
        /// </summary>
        public int ID { get; set; }

        public TypeConverter Converter { get; set; }

        private object _value;
        public object Value
        {
            get { return _value; }
            set
            {
                // Only an exact boxed int or double is checked. Any other type, such as float,
                // long or string, falls to the last branch and is stored as is.
                if (value.GetType() == typeof(int))
                {
                    // With either bound missing, the value is stored and no event is raised, so an
                    // earlier error message is not cleared.
                    if (Maximum == null || Minimum == null)
                    {
                        _value = value;
                        return;
                    }
                    // An out-of-range value is not stored. _value keeps its old content, and the
                    // event carries the message with the allowed range appended.
                    if ((int)value > Convert.ToDouble(Maximum) || (int)value < Convert.ToDouble(Minimum))
                    {
                        string strMessage = Localizer.LS("PropertyViewData.Property.OutOfRange", "设置值超出有效范围");
                        string strRange;
                        if (UnitConvert)
                        {
                            // In unit-converted mode the bounds are shown divided by 25.4 with
                            // five decimals, as PropertyDoubleConverter displays values. For
                            // example, bounds 0 and 254 show as [0.00000, 10.00000].
                            strRange = string.Format("[{0:N5}, {1:N5}]", double.Parse(Minimum.ToString()) / 25.4, double.Parse(Maximum.ToString()) / 25.4);
                            OnRaiseValueChecked(strMessage + strRange);
                        }
                        else
                        {
                            strRange = string.Format("[{0}, {1}]", double.Parse(Minimum.ToString()), double.Parse(Maximum.ToString()));
                            OnRaiseValueChecked(strMessage + strRange);
                        }
                    }
                    else
                    {
                        _value = value;
                        // A null message signals a valid value, so a listener can clear an earlier
                        // error.
                        OnRaiseValueChecked(null);
                    }
                }
                else if (value.GetType() == typeof(double))
                {
                    if (Maximum == null || Minimum == null)
                    {
                        _value = value;
                        return;
                    }
                    if ((double)value > Convert.ToDouble(Maximum) || (double)value < Convert.ToDouble(Minimum))
                    {
                        string strMessage = Localizer.LS("PropertyViewData.Property.OutOfRange", "设置值超出有效范围");
                        string strRange;
                        if (UnitConvert)
                        {
                            strRange = string.Format("[{0:N5}, {1:N5}]", double.Parse(Minimum.ToString()) / 25.4, double.Parse(Maximum.ToString()) / 25.4);
                            OnRaiseValueChecked(strMessage + strRange);
                        }
                        else
                        {
                            // Double bounds are shown with three decimals, while the int branch
                            // prints them unformatted.
                            strRange = string.Format("[{0:N3}, {1:N3}]", double.Parse(Minimum.ToString()), double.Parse(Maximum.ToString()));
                            OnRaiseValueChecked(strMessage + strRange);
                        }
                    }
                    else
                    {
                        _value = value;
                        OnRaiseValueChecked(null);
                    }
                }
                else
                {
                    _value = value;
                }
            }
        }
        /// <summary>
        /// 是否只读
        /// </summary>
        public bool ReadOnly { get; set; }

        private object editor;
        public virtual object Editor
        {
            get { return editor; }
            set { editor = value; }
        }

        /// <summary>
        /// 最大值
        /// </summary>
        public object Maximum { get; set; }
        /// <summary>
        /// 最小值
        /// </summary>
        public object Minimum { get; set; }

        /// <summary>
        /// 单位转换
        /// </summary>
        public bool UnitConvert { get; set; }

        /// <summary>
        /// Being static, the event is shared by every Property and by the int and double
        /// converters. Handlers stay attached until explicitly removed.
        /// </summary>
        public static event Action<string> ValueChecked;
        public static void OnRaiseValueChecked(string msg)
        {
            ValueChecked?.Invoke(msg);
        }
    }
}
