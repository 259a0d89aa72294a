using System;
using System.Reflection;

namespace NcEditorWPF.Helper
{
    /// <summary>
    /// Marks a class whose [Persist] properties are saved as one object in the user config.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class PersistObjectAttribute : Attribute
    {
    }

    public static class PropertyInfoExtension
    {
        /// <summary>
        /// Whether the property carries an attribute of type T (inherited ones included).
        /// </summary>
        public static bool HasAttribute<T>(this PropertyInfo property) where T : Attribute
        {
            return property.IsDefined(typeof(T), true);
        }
    }
}
