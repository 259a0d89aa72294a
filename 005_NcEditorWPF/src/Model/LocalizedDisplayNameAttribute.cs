/*
 * Supplies property-grid display names from localization resources. The name is looked up through
 * Localizer.LS each time DisplayName is read, not once at construction.
 */
using System;
using System.ComponentModel;
using Bravevia.NcEditor.Localization;

namespace NcEditorWPF.Model
{
    /// <summary>
    /// 自定义本地化DisplayName Attribute
    /// </summary>
    public class LocalizedDisplayNameAttribute : DisplayNameAttribute
    {
        private string resourceKey;
        private string resourceValue;

        /// <summary>
        /// 创建自定义Attribute实例
        /// </summary>
        /// <param name="resourceName">本地化资源名称</param>
        /// <param name="defaultValue">本地化资源默认值</param>
        public LocalizedDisplayNameAttribute(string resourceName = null, string defaultValue = "")
        {
            resourceKey = resourceName;
            resourceValue = defaultValue;
        }

        /// <summary>
        /// With a null or empty key the base value is returned, and that value is an empty string
        /// because the base constructor gets no name. Otherwise defaultValue is passed to
        /// Localizer.LS together with the key.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                // 是否设置了本地化值
                if (string.IsNullOrEmpty(resourceKey))
                {
                    // 返回基类
                    return base.DisplayName;
                }
                else
                {
                    // 返回本地化资源
                    return Localizer.LS(resourceKey, resourceValue);
                }
            }
        }
    }
}
