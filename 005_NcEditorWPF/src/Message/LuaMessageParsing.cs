/*
 * Converts between annotated C# objects and Lua table text by reflection. LuaSerializer starts
 * from a class marked LuaTable and appends each attributed property to a string through
 * type-specific overloads, recursing into nested tables and lists of tables. LuaDeserializer walks
 * the public properties of a PParam and, for each DeserializeLua* attribute, reads the matching
 * Lua field through a CLua instance. It steps into tables with Enter and back out with Leave so
 * that nested reads happen at the right table. Each side ignores the other family's attributes, so
 * one class can describe both what it sends and what it expects back.
 */
using LuaNet;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using NcEditorWPF.Model;


namespace NcEditorWPF.Message
{
    public class LuaSerializer
    {
        /// <summary>
        /// Bound to one type. Serializer(object) compares types exactly, so it returns an empty
        /// string for any other type, subclasses included.
        /// </summary>
        public LuaSerializer(Type type)
        {
            SerizlizerType = type;
        }

        public Type SerizlizerType
        {
            get;
            private set;
        }

        /// <summary>
        /// Produces text such as editresultinfo={result_id=3,name=[==[a]==],totalcount=2,} for an
        /// EditResultInfo. The top level has no trailing comma, while each nested entry ends with
        /// one. It returns an empty string for null, for a type mismatch, or for a type whose
        /// class-level attribute is not LuaTable.
        /// </summary>
        public string Serializer(object obj)
        {
            string stream = "";
            if (obj == null || obj.GetType() != SerizlizerType)
                return stream;

            object attri = SerizlizerType.GetCustomAttribute(typeof(LuaElementAttribute), true);
            if (attri != null)
            {
                LuaTableAttribute tableAttri = attri as LuaTableAttribute;
                if (tableAttri != null)
                {
                    stream += tableAttri.Name;
                    stream += "={";

                    // Properties are written in the order GetProperties returns them; properties
                    // without a mapping attribute are skipped.
                    PropertyInfo[] props = SerizlizerType.GetProperties();
                    foreach (var prop in props)
                    {
                        LuaElementAttribute elementAttri = prop.GetCustomAttribute(typeof(LuaElementAttribute), false) as LuaElementAttribute;
                        if (elementAttri == null)
                            continue;

                        Serializer(prop.GetValue(obj), elementAttri, ref stream);
                    }

                    stream += "}";
                }
            }
            return stream;
        }
        /// <summary>
        /// Dispatches on the attribute's concrete type. A null value writes nothing, so its key is
        /// absent from the output; Deserialize* attributes match no branch and also write nothing.
        /// </summary>
        private void Serializer(object obj, LuaElementAttribute elementAttri, ref string stream)
        {
            if (obj == null)
                return;

            LuaValueAttribute valueAttri = elementAttri as LuaValueAttribute;
            if (valueAttri != null)
            {
                Serializer(obj, valueAttri, ref stream);
                return;
            }
            LuaValueArrayAttribute valueArrayAttri = elementAttri as LuaValueArrayAttribute;
            if (valueArrayAttri != null)
            {
                Serializer(obj, valueArrayAttri, ref stream);
                return;
            }
            LuaStringValueAttribute stringAttri = elementAttri as LuaStringValueAttribute;
            if (stringAttri != null)
            {
                Serializer(obj, stringAttri, ref stream);
                return;
            }

            LuaStringArrayAttribute stringArrayAttri = elementAttri as LuaStringArrayAttribute;
            if (stringArrayAttri != null)
            {
                Serializer(obj, stringArrayAttri, ref stream);
                return;
            }
            LuaTableAttribute tableAttri = elementAttri as LuaTableAttribute;
            if (tableAttri != null)
            {
                Serializer(obj, tableAttri, ref stream);
                return;
            }
            LuaTableArrayAttribute tableArrayAttri = elementAttri as LuaTableArrayAttribute;
            if (tableArrayAttri != null)
            {
                Serializer(obj, tableArrayAttri, ref stream);
                return;
            }
        }

        private void Serializer(object obj, LuaValueAttribute valueAttri, ref string stream)
        {
            stream += valueAttri.Name;
            stream += "=";
            // GYUnit writes its Value, bools become Lua's lowercase true/false, and enums become
            // their int value. Formattable values use the invariant culture; the rest use ToString.
            if (obj is GYUnit)
                stream += ((GYUnit)obj).Value.ToString(CultureInfo.InvariantCulture);
            else if (obj.GetType() == typeof(bool))
                stream += obj.ToString().ToLower();
            else if (obj.GetType().IsEnum)
                stream += ((int)obj).ToString();
            else if (obj is IFormattable)
                stream += ((IFormattable)obj).ToString(null, CultureInfo.InvariantCulture);
            else
                stream += obj.ToString();
            // Every entry ends with a comma, and Lua accepts that trailing separator before the
            // closing brace.
            stream += ",";
        }

        /// <summary>
        /// List&lt;string&gt; and other lists of reference types match IEnumerable&lt;object&gt;
        /// through covariance, but List&lt;int&gt; does not, hence the second branch. Lists of
        /// other value types, such as List&lt;double&gt;, match neither branch and are left out.
        /// Indexes start at 0, so [5,7] gives results={[0]=5,[1]=7,}, with elements written through
        /// ToString.
        /// </summary>
        private void Serializer(object obj, LuaValueArrayAttribute valueArrayAttri, ref string stream)
        {
            IEnumerable<object> objs = obj as IEnumerable<object>;
            if (objs != null)
            {
                int idx = 0;
                stream += valueArrayAttri.Name;
                stream += "={";
                foreach (var val in objs)
                {
                    stream += "[";
                    stream += idx.ToString();
                    stream += "]=";
                    stream += val.ToString();
                    stream += ",";
                    ++idx;
                }
                stream += "},";
            }
            else if (obj is IEnumerable<int> ints)
            {
                int idx = 0;
                stream += valueArrayAttri.Name;
                stream += "={";
                foreach (var val in ints)
                {
                    stream += "[";
                    stream += idx.ToString();
                    stream += "]=";
                    stream += val.ToString();
                    stream += ",";
                    ++idx;
                }
                stream += "},";
            }
        }

        private void Serializer(object obj, LuaStringValueAttribute stringAttri, ref string stream)
        {
            stream += stringAttri.Name;
            // A level-2 long bracket keeps the text verbatim, so quotes and backslashes need no
            // escaping, provided the text itself does not contain ]==].
            stream += "=[==[";
            if (obj == null)
            {
                stream = stream ?? "";
            }
            else
            {
                stream += obj.ToString();
            }

            stream += "]==],";
        }

        /// <summary>
        /// Works like the value array, except that each element goes in long brackets; only
        /// enumerables of reference types are written.
        /// </summary>
        private void Serializer(object obj, LuaStringArrayAttribute stringArrayAttri, ref string stream)
        {
            IEnumerable<object> objs = obj as IEnumerable<object>;
            if (objs == null)
                return;

            int idx = 0;
            stream += stringArrayAttri.Name;
            stream += "={";
            foreach (var val in objs)
            {
                stream += "[";
                stream += idx.ToString();
                stream += "]=[==[";
                stream += val.ToString();
                stream += "]==],";
                ++idx;
            }
            stream += "},";
        }

        private void Serializer(object obj, LuaTableAttribute tableAttri, ref string stream)
        {
            Type classType = obj.GetType();
            // The nested object's class must carry its own LuaTable attribute, or nothing is
            // written. The key, though, comes from the property's attribute (or from the index for
            // list elements), not from the class.
            object attri = classType.GetCustomAttribute(typeof(LuaTableAttribute)) as LuaTableAttribute;
            if (attri == null)
                return;

            stream += tableAttri.Name;
            stream += "={";

            PropertyInfo[] props = classType.GetProperties();
            foreach (var prop in props)
            {
                LuaElementAttribute elementAttri = prop.GetCustomAttribute(typeof(LuaElementAttribute), false) as LuaElementAttribute;
                if (elementAttri == null)
                    continue;

                Serializer(prop.GetValue(obj), elementAttri, ref stream);
            }

            stream += "},";
        }



        private void Serializer(object obj, LuaTableArrayAttribute tableArrayAttri, ref string stream)
        {
            IEnumerable<object> objs = obj as IEnumerable<object>;
            if (objs == null)
                return;

            int idx = 0;
            stream += tableArrayAttri.Name;
            stream += "={";
            foreach (var val in objs)
            {
                // Each element is written as a table keyed by its index; this short-lived
                // attribute only supplies the "[n]" key, e.g. "[0]" for the first element.
                LuaTableAttribute tableAttri = new LuaTableAttribute("[" + idx.ToString() + "]");
                Serializer(val, tableAttri, ref stream);
                ++idx;
            }
            stream += "},";
        }
    }

    public class LuaDeserializer
    {
        public LuaNet.CLua Lua
        {
            get;
            private set;
        }


        public PParam Param
        {
            get;
            private set;
        }

        /// <summary>
        /// The CLua object keeps the current table position across all reads, which the Enter/Leave
        /// calls below move in and out of.
        /// </summary>
        public LuaDeserializer(LuaNet.CLua lua, PParam param)
        {
            Lua = lua;
            Param = param;
        }

        /// <summary>
        /// Stops at the first required field that fails and returns false; properties already
        /// filled stay filled. Serialize-side Lua* attributes pass through DoDeserialize and count
        /// as success.
        /// </summary>
        public bool Deserialize()
        {
            PropertyInfo[] props = Param.GetType().GetProperties();
            foreach (var prop in props)
            {
                var luaElementAttribute = prop.GetCustomAttribute<LuaElementAttribute>();
                if (luaElementAttribute == null)
                    continue;

                if (!DoDeserialize(luaElementAttribute, prop, Param))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true for attributes outside the DeserializeLua* family, so only DeserializeLua*
        /// properties can cause a failure.
        /// </summary>
        private bool DoDeserialize(LuaElementAttribute luaElementAttribute, PropertyInfo prop, object data)
        {
            DeserializeLuaValueAttribute valAttri = luaElementAttribute as DeserializeLuaValueAttribute;
            if (valAttri != null)
                return Deserializer(valAttri, prop, data);

            DeserializeLuaValueArrayAttribute valArrAttri = luaElementAttribute as DeserializeLuaValueArrayAttribute;
            if (valArrAttri != null)
                return Deserializer(valArrAttri, prop, data);

            DeserializeLuaStringValueAttribute strAttri = luaElementAttribute as DeserializeLuaStringValueAttribute;
            if (strAttri != null)
                return Deserializer(strAttri, prop, data);

            DeserializeLuaStringArrayAttribute strArrayAttri = luaElementAttribute as DeserializeLuaStringArrayAttribute;
            if (strArrayAttri != null)
                return Deserializer(strArrayAttri, prop, data);

            DeserializeLuaTableAttribute tableAttri = luaElementAttribute as DeserializeLuaTableAttribute;
            if (tableAttri != null)
                return Deserializer(tableAttri, prop, data);

            DeserializeLuaTableArrayAttribute tableArrayAttri = luaElementAttribute as DeserializeLuaTableArrayAttribute;
            if (tableArrayAttri != null)
                return Deserializer(tableArrayAttri, prop, data);
            return true;
        }

        private bool Deserializer(DeserializeLuaValueAttribute valAttri, PropertyInfo prop, object data)
        {
            bool ret = true;
            bool optional = prop.GetCustomAttribute<OptionalAttribute>() != null;
            // The property type picks the read. An int reads an int; a double or float reads a
            // double, narrowed for float; a bool reads an int in which any nonzero value means
            // true. Other types read nothing and succeed. After a failed read the property keeps
            // its current value, and the method fails only when the property lacks Optional.
            if (prop.PropertyType == typeof(int))
            {
                int val = 0;
                ret = Lua.Read(ref val, valAttri.Name);
                if (ret)
                    prop.SetValue(data, val);
            }
            if (prop.PropertyType == typeof(double)||prop.PropertyType == typeof(float))
            {
                double val = 0.0;
                ret = Lua.Read(ref val, valAttri.Name);
                if (ret)
                    prop.SetValue(data, prop.PropertyType == typeof(float) ? (object)(float)val : val);
            }
            if (prop.PropertyType == typeof(bool))
            {
                int val = 0;
                ret = Lua.Read(ref val, valAttri.Name);
                if (ret)
                    prop.SetValue(data, val == 0 ? false : true);
            }
            if (!ret && !optional)
                return false;
            return true;
        }

        private bool Deserializer(DeserializeLuaValueArrayAttribute valArrAttri, PropertyInfo prop, object data)
        {
            bool optional = prop.GetCustomAttribute<OptionalAttribute>() != null;
            // The property must already hold an IList, which is filled in place; a null list
            // throws. The attribute is passed along so that MessageParse can convert each element
            // with its converter.
            IList propList = prop.GetValue(data) as IList;
            if (propList == null)
                throw new NotImplementedException();

            if (!MessageParse.ParseValueArray(Lua, propList, valArrAttri) && !optional)
                return false;
            return true;
        }

        private bool Deserializer(DeserializeLuaStringValueAttribute strAttri, PropertyInfo prop, object data)
        {
            bool optional = prop.GetCustomAttribute<OptionalAttribute>() != null;
            string val = string.Empty;
            // val starts empty and is assigned to the property only when the read succeeds.
            if (MessageParse.ParseLuaString(Lua, strAttri.Name, ref val))
                prop.SetValue(data, val);
            else if (!optional)
                return false;
            return true;
        }

        private bool Deserializer(DeserializeLuaStringArrayAttribute strArrayAttri, PropertyInfo prop, object data)
        {
            bool optional = prop.GetCustomAttribute<OptionalAttribute>() != null;
            // A new list replaces whatever the property held, so the property type must accept a
            // List<string>.
            List<string> strArray = new List<string>();
            if (MessageParse.ParseLuaStrArray(Lua, strArrayAttri.Name, strArray))
                prop.SetValue(data, strArray);
            else if (!optional)
                return false;
            return true;
        }

        private bool Deserializer(DeserializeLuaTableAttribute tableAttri, PropertyInfo prop, object data)
        {
            // Fills the object the property already holds, so that object must be non-null. A
            // missing table fails unless the property carries Optional.
            object obj = prop.GetValue(data);
            if (!Lua.Enter(tableAttri.Name))
            {
                Lua.Leave();
                return prop.GetCustomAttribute<OptionalAttribute>() != null;
            }
            PropertyInfo[] props = obj.GetType().GetProperties();
            foreach (var sProp in props)
            {
                LuaElementAttribute sElementAttri = sProp.GetCustomAttribute(typeof(LuaElementAttribute), false) as LuaElementAttribute;
                if (sElementAttri == null)
                    continue;

                if (!DoDeserialize(sElementAttri, sProp, obj))
                {
                    Lua.Leave();
                    return false;
                }
            }

            Lua.Leave();
            return true;
        }

        private bool Deserializer(DeserializeLuaTableArrayAttribute tableArrayAttri, PropertyInfo prop, object data)
        {
            object listObj = prop.GetValue(data);
            // A new list of the same runtime type replaces the old one, so any existing items are
            // dropped, and the list type needs a parameterless constructor. If the named table is
            // absent, the property gets an empty list and the method still succeeds, whatever
            // Optional says.
            object retList = Activator.CreateInstance(listObj.GetType());
            if (Lua.Enter(tableArrayAttri.Name))
            {
                MethodInfo listAddMethod = retList.GetType().GetMethod("Add");
                // Elements are entered by index from 0 until Enter fails, matching the [0],[1],...
                // keys that LuaSerializer writes. For example, entries 0 and 1 give two items, and
                // the loop ends at Enter(2).
                for (int i = 0; Lua.Enter(i); ++i)
                {
                    Type type = listObj.GetType();
                    // Only List<T> is accepted; any other list type fails after leaving both the
                    // element table and the named table.
                    if (!type.IsGenericType || type.GetGenericTypeDefinition() != typeof(List<>))
                    {
                        Lua.Leave();
                        Lua.Leave();
                        return false;
                    }
                    Type paramType = type.GetGenericArguments()[0];
                    // The element type needs a parameterless constructor, and its attributed
                    // properties are read with the element table as the current table.
                    object paramObj = Activator.CreateInstance(paramType);
                    PropertyInfo[] props = paramType.GetTypeInfo().GetProperties();
                    bool error = false;
                    foreach (var sProp in props)
                    {
                        LuaElementAttribute sElementAttri = sProp.GetCustomAttribute(typeof(LuaElementAttribute), false) as LuaElementAttribute;
                        if (sElementAttri == null)
                            continue;

                        if (!DoDeserialize(sElementAttri, sProp, paramObj))
                        {
                            error = true;
                            break;
                        }
                    }

                    //里面如果出错则不会再添加新对象，跳出至此并返回
                    if (error)
                    {
                        break;
                    }

                    listAddMethod.Invoke(retList, new object[] { paramObj });
                    Lua.Leave();
                }
                Lua.Leave();
            }
            // This line is reached both on success and after an element error, so the list holds
            // the elements read before the failure and the method reports success.
            prop.SetValue(data, retList);
            Lua.Leave();
            return true;
        }
    }
}
