/*
 * Wraps the native curve-point interference and turns native pointers into the most specific
 * registered managed wrapper. DownCast asks each subclass recorded for this type in
 * Standard_Transient.classTree.subclassMap, by reflection, to cast the pointer, and falls back to
 * a plain wrapper of this type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
    [SuppressMessage("Microsoft.Reliability", "CA2006:UseSafeHandleToEncapsulateNativeResources")]
    [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [SuppressMessage("Microsoft.Usage", "CA2216:DisposableTypesShouldDeclareFinalizer")]
    public unsafe class TopOpeBRepDS_CurvePointInterference : TopOpeBRepDS_Interference
    {
        public TopOpeBRepDS_CurvePointInterference(NativeInit.InitMode init) : base(init) {}
        public TopOpeBRepDS_CurvePointInterference(global::TopOpeBRepDS_CurvePointInterference* instance)
            : base((global::TopOpeBRepDS_Interference*)instance) {}
        /// <summary>
        /// Fetched and converted to a managed Standard_Type anew on every access.
        /// </summary>
        public static Standard_Type type_descriptor => Module1._ToNET(Module1.TopOpeBRepDS_CurvePointInterference_Type_());
        public new static TopOpeBRepDS_CurvePointInterference DownCast(global::TopOpeBRepDS_CurvePointInterference* val)
        {
             // A null pointer yields null, so no wrapper is built around it.
             if (val == null)
            {
                return null;
            }

            {
                var type = typeof(TopOpeBRepDS_CurvePointInterference);
                if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
                {
                    foreach (var SubType in Standard_Transient.classTree.subclassMap[type])
                    {
                        // Each subclass needs a public static DownCast taking an IntPtr; the first
                        // non-null result is returned, so map order decides when several succeed.
                        var result = SubType.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
                        if (result != null)
                        {
                            return (TopOpeBRepDS_CurvePointInterference)result;
                        }
                    }
                }
            }
            // Reached when no subclass is registered or all of them returned null.
            return new TopOpeBRepDS_CurvePointInterference(val);
        }
        
        public new static TopOpeBRepDS_CurvePointInterference DownCast(IntPtr val)
        {
			// IntPtr.Zero becomes a null pointer and so returns null.
			return DownCast((global::TopOpeBRepDS_CurvePointInterference*)val.ToPointer());
        }
    }
}
