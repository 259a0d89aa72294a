using System;
using System.ComponentModel;
using Bravevia.NcEditor.Localization;

namespace NcEditorWPF.Model
{
    /// <summary>
    /// 自定义本地化Category Attribute
    /// </summary>
    public class LocalizedCategoryAttribute : CategoryAttribute
    {
        /// <summary>
        /// 创建自定义Attribute实例
        /// </summary>
        /// <param name="resourceName">本地化基本名称</param>
        /// <param name="defaultValue">本地化资源默认值</param>
        public LocalizedCategoryAttribute(string resourceName = null, string defaultValue = "")
            : base(Localizer.LS(resourceName, defaultValue))
        {
        }
    }
}
