/*
 * Turns an enum value into display text. It finds the enum field named after the value and reads
 * its DescriptionAttribute. It passes that description and the value's name to Localizer.LS, and
 * returns an empty string when the attribute is absent.
 */
namespace NcCam.Infrastructure
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using Bravevia.NcEditor.Localization;

    /// <summary>
    /// 属性状态栏本地化信息。
    /// </summary>
    public static class AdapterExtension
    {
        public static string GetDisplayName(this Enum eum)
        {
            Type type = eum.GetType();
            FieldInfo field = type.GetField(eum.ToString());
            DescriptionAttribute eumDescription = (DescriptionAttribute)field.GetCustomAttribute(typeof(DescriptionAttribute));
            return eumDescription == null ? string.Empty : Localizer.LS(eumDescription.Description, eum.ToString());
        }

    }
}
