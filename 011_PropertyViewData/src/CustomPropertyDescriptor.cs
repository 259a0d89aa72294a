/*
 * Exposes one Property to a property grid as a PropertyDescriptor, reading its name, category,
 * read-only flag, type, converter and editor straight from the wrapped Property and writing edits
 * back into it. PropertyGroup.GetProperties creates one of these per entry, so SetValue expects
 * the component to be that PropertyGroup. Values are never reset or serialized. For the two radius
 * keys, SetValue keeps the short radius no larger than the long one by swapping values with a
 * sibling entry.
 */
using System;
using System.ComponentModel;

namespace PropertyViewData
{
    public class CustomPropertyDescriptor : PropertyDescriptor
    {
        public Property CustomProperty;
        /// <summary>
        /// The descriptor's Name is the property's Key. The field holds the same Property object
        /// the group holds, so edits made here land in the group's entry.
        /// </summary>
        public CustomPropertyDescriptor(ref Property myProperty, Attribute[] attrs)
            : base(myProperty.Key, attrs)
        {
            CustomProperty = myProperty;
        }
        # region PropertyDescriptor specific
        public override bool CanResetValue(object component)
        {
            return false;
        }
        public override Type ComponentType
        {
            get { return null; }
        }
        /// <summary>
        /// 获取属性值
        /// </summary>
        /// <param name="component">当前对象</param>
        /// <returns>属性值</returns>
        public override object GetValue(object component)
        {
            return CustomProperty.Value;
        }
        /// <summary>
        /// 获取属性描述
        /// </summary>
        public override string Description
        {
            get
            {
                // An empty DisplayName falls back to Key, so both Description and DisplayName show
                // the key when no display name was given.
                if (this.CustomProperty.DisplayName == "")
                {
                    return this.CustomProperty.Key;
                }
                else
                {
                    return this.CustomProperty.DisplayName;
                }
            }
        }
        /// <summary>
        /// 获取属性类别
        /// </summary>
        public override string Category
        {
            get
            {
                return CustomProperty.Category;
            }
        }
        /// <summary>
        /// 显示属性
        /// </summary>
        public override string DisplayName
        {
            get
            {
                if (this.CustomProperty.DisplayName == "")
                {
                    return this.CustomProperty.Key;
                }
                else
                {
                    return this.CustomProperty.DisplayName;
                }
            }
        }
        /// <summary>
        /// 只读属性
        /// </summary>
        public override bool IsReadOnly
        {
            get { return CustomProperty.ReadOnly; }
        }

        public override void ResetValue(object component)
        {
            return;
        }

        public override bool ShouldSerializeValue(object component)
        {
            return false;
        }
        /// <summary>
        /// 设置属性值
        /// </summary>
        public override void SetValue(object component, object value)
        {
            // Entries are addressed by position: index 2 is read as the long radius and index 3 as
            // the short radius, so this depends on the order in which the group was filled.
            PropertyGroup comp = component as PropertyGroup;
            switch (CustomProperty.Key)
            {
                case "ShortRadius":
                    double shortRadius = (double)value;
                    double currentLongRadius = (double)comp[2].Value;
                    // Example: with long radius 3, entering short radius 5 makes the long entry 5
                    // and the value stored here 3, so the pair is swapped rather than rejected.
                    if (shortRadius > currentLongRadius)
                    {
                        comp[2].Value = shortRadius;
                        value = currentLongRadius;
                    }
                    break;
                case "LongRadius":
                    double longRadius = (double)value;
                    double currentShortRadius = (double)comp[3].Value;
                    // Mirror of the short-radius case: a long radius below the current short
                    // radius swaps the two values.
                    if (longRadius < currentShortRadius)
                    {
                        comp[3].Value = longRadius;
                        value = currentShortRadius;
                    }
                    break;
            }
            // This goes through the Property.Value setter, so an int or double still faces the
            // range check there and may be left unchanged.
            CustomProperty.Value = value;
        }

        public override TypeConverter Converter
        {
            get
            {
                // Bool values get the localized yes/no converter, which replaces any converter set
                // on the Property.
                if (this.PropertyType == typeof(bool))
                    return new PropertyBoolConverter();
                return CustomProperty.Converter;
            }
        }
        /// <summary>
        /// 数据类型
        /// </summary>
        public override Type PropertyType
        {
            get
            {
                // The type follows the runtime type of whatever was last stored in Value.
                return CustomProperty.Value.GetType();
            }
        }

        public override Object GetEditor(System.Type editorBaseType)
        {
            // An editor set on the Property takes precedence. Otherwise the base descriptor looks
            // up an editor for the requested base type.
            if (CustomProperty.Editor != null)
            {
                return CustomProperty.Editor;
            }
            return base.GetEditor(editorBaseType);
        }
        #endregion
    }
}
