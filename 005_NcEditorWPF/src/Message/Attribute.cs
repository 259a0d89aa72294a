/*
 * Defines the attributes that drive the reflection-based Lua message mapping. The Lua* family
 * marks what LuaSerializer writes out, the DeserializeLua* family marks what LuaDeserializer reads
 * back, and Optional lets a missing field pass. Every Lua mapping attribute derives from
 * LuaElementAttribute, so one lookup by that base type finds whichever kind a property carries,
 * and each side ignores the other family's attributes. GroupAttribute is a separate tag for fields
 * that holds a group name.
 */
using System;
using System.ComponentModel;

namespace NcEditorWPF.Message
{
    /// <summary>
    /// 列表的分组进行标识
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class GroupAttribute : System.Attribute
    {
        public string Group { get; private set; }
        public GroupAttribute(string group)
        {
            Group = group;
        }
    }


    /// <summary>
    /// 序列化相关的基类，结构体和类都可使用
    /// </summary>
    public class LuaElementAttribute : System.Attribute
    {
        /// <summary>
        /// 从该结构体到 Lua 对象中的映射名称
        /// </summary>
        public string Name
        {
            get;
            private set;
        }

        /// <summary>
        /// Name is the key written to or read from the Lua text, e.g. "zone_id". A property may
        /// carry only one attribute from this hierarchy, because the single-attribute lookups by
        /// the base type throw AmbiguousMatchException when two match.
        /// </summary>
        public LuaElementAttribute(string name)
        {
            Name = name;
        }
    }

    /// <summary>
    /// On a class, marks instances that serialize as a named table; on a property, gives that
    /// table's key. A nested object is written only if its own class also carries this attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Property)]
    public class LuaTableAttribute : LuaElementAttribute
    {
        public LuaTableAttribute(string name)
            : base(name)
        { }
    }


    /// <summary>
    /// Marks a list property that is written as an indexed table of tables, e.g.
    /// editresults={[0]={...},[1]={...},}.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class LuaTableArrayAttribute : LuaElementAttribute
    {
        public LuaTableArrayAttribute(string name)
            : base(name)
        { }
    }

    /// <summary>
    /// Marks a scalar that is written unquoted as name=value,.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class LuaValueAttribute : LuaElementAttribute
    {
        public LuaValueAttribute(string name)
            : base(name)
        { }
    }

    /// <summary>
    /// Marks a list that is written as name={[0]=a,[1]=b,}, with its elements unquoted.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class LuaValueArrayAttribute : LuaElementAttribute
    {
        public LuaValueArrayAttribute(string name)
            : base(name)
        { }
    }

    /// <summary>
    /// Marks text that is written inside Lua long brackets, as name=[==[text]==],.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class LuaStringValueAttribute : LuaElementAttribute
    {
        public LuaStringValueAttribute(string name)
            : base(name)
        { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class LuaStringArrayAttribute : LuaElementAttribute
    {
        public LuaStringArrayAttribute(string name)
            : base(name)
        { }
    }

    /// <summary>
    /// 反序列化相关的属性，结构体和类都可使用
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Property)]
    public class DeserializeLuaTableAttribute : LuaElementAttribute
    {
        public DeserializeLuaTableAttribute(string name)
            : base(name)
        { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class DeserializeLuaTableArrayAttribute : LuaElementAttribute
    {
        public DeserializeLuaTableArrayAttribute(string name)
            : base(name)
        { }
    }
    /// <summary>
    /// 反写lua中一个数值
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DeserializeLuaValueAttribute : LuaElementAttribute
    {
        public DeserializeLuaValueAttribute(string name)
            : base(name)
        { }
    }

    /// <summary>
    /// 反写lua中的一个ValueArray数组
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DeserializeLuaValueArrayAttribute : LuaElementAttribute
    {
        /// <summary>
        /// True only after the name-only constructor, whose converter parses Int32 text.
        /// </summary>
        public bool IsInt32 { get; private set; }

        private TypeConverter converter;

        /// <summary>
        /// Turns one text element into the list's element type through the converter chosen at
        /// construction; e.g. with the double converter, "0.5" becomes 0.5 boxed as a double. It is
        /// virtual so a subclass can supply its own parsing.
        /// </summary>
        public virtual object Convert(string value)
        {
            return converter.ConvertFromString(value);
        }

        public DeserializeLuaValueArrayAttribute(string name): base(name)
        {
            converter = new Int32Converter();
            IsInt32 = true;
        }
        public DeserializeLuaValueArrayAttribute(string name, object value)
            : base(name)
        {
            // The converter follows the runtime type of the sample value, so passing 0.0 selects
            // the double converter and IsInt32 stays false; the sample itself is not kept.
            converter = TypeDescriptor.GetConverter(value);
            if (converter == null)
                throw new NotImplementedException();
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class DeserializeLuaStringValueAttribute : LuaElementAttribute
    {
        public DeserializeLuaStringValueAttribute(string name)
            : base(name)
        { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class DeserializeLuaStringArrayAttribute : LuaElementAttribute
    {
        public DeserializeLuaStringArrayAttribute(string name)
            : base(name)
        { }
    }

    //可选参数，Lua消息中没有该参数，不报错，继续后续反序列化流程
    [AttributeUsage(AttributeTargets.Property)]
    public class OptionalAttribute : System.Attribute
    {
        /// <summary>
        /// Carries no data; only its presence on a property is checked. It lets a missing or
        /// unreadable Lua field leave the property unchanged instead of failing the whole
        /// deserialization.
        /// </summary>
        public OptionalAttribute()
        { }
    }
}
