/*
 * Managed light-set wrapper whose DownCast returns the most specific registered managed subclass
 * for a native pointer, trying each registered subclass through reflection and falling back to a
 * plain Graphic3d_LightSet.
 */
using System;
using NativeHandles;

namespace Occt
{
    public class Graphic3d_LightSet : Standard_Transient
    {
        public unsafe Graphic3d_LightSet(global::Graphic3d_LightSet* instance) : base((global::Standard_Transient*)instance)
        {
        }
        
        public Graphic3d_LightSet(NativeInit.InitMode init) : base(init)
        {
        }
        
        /// <summary>
        /// Computed on every access by passing what Module1.bqbg returns through _ToNET.
        /// </summary>
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bqbg());
            }
        }
        
        /// <summary>
        /// A null pointer returns null before any subclass lookup.
        /// </summary>
        public unsafe static Graphic3d_LightSet DownCast(global::Graphic3d_LightSet* val)
        {
            if (val == null)
            {
                return null;
            }
            // subclassMap lists managed types registered under Graphic3d_LightSet; they are tried
            // in enumeration order and the first non-null result wins.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(Graphic3d_LightSet)))
            {
                var e = Standard_Transient.classTree.subclassMap[typeof(Graphic3d_LightSet)].GetEnumerator();
                if (e.MoveNext())
                {
                    while (true)
                    {
                        var type = e.Current;
                        // Each registered type must expose a public static DownCast that accepts
                        // the pointer boxed as an IntPtr; a type returning null passes the turn to
                        // the next one.
                        var instance = type.InvokeMember("DownCast", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, null, new object[]
						{
							new IntPtr(val)
						});
                        if (instance == null)
                        {
                            if (!e.MoveNext())
                            {
                                break;
                            }
                        }
                        else
                        {
                            return (Graphic3d_LightSet)instance;
                        }
                    }
                }
            }
            // Reached when no subclass is registered or every one returned null.
            return new Graphic3d_LightSet(val);
        }
        
        /// <summary>
        /// IntPtr.Zero becomes a null pointer, which the overload above turns into a null result.
        /// </summary>
        public unsafe static Graphic3d_LightSet DownCast(IntPtr val)
        {
            return global::Occt.Graphic3d_LightSet.DownCast((global::Graphic3d_LightSet*)val.ToPointer());
        }
    }
}
