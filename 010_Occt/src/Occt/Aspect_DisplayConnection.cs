/*
 * Wraps a native Aspect_DisplayConnection as a Standard_Transient handle and resolves raw pointers
 * to the most specific registered .NET wrapper. DownCast looks the type up in
 * classTree.subclassMap and asks each registered subclass's public static DownCast(IntPtr) in
 * turn, through reflection. When none of them answers, it builds a plain Aspect_DisplayConnection
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public unsafe partial class Aspect_DisplayConnection : Standard_Transient
    {
        [StructLayout(LayoutKind.Explicit, Size = 4, CharSet = CharSet.Ansi)]
        public partial struct __Internal
        {
        }

        /// <summary>
        /// The pointer is upcast to Standard_Transient* so the base class stores and manages it.
        /// </summary>
        public unsafe Aspect_DisplayConnection(global::Aspect_DisplayConnection* instance) : base((global::Standard_Transient*) instance)
        {
        }

        public Aspect_DisplayConnection(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static Standard_Type type_descriptor
		{
			get
			{
				var __ret =__Internal.get_type_descriptor();
				var _ref_ret_ = occt._ToNET(__ret);
				return _ref_ret_;
			}
		}

        public new static Aspect_DisplayConnection DownCast(global::Aspect_DisplayConnection* val)
        {
            if (val == null)
                return null;

            if (classTree.subclassMap.ContainsKey(typeof(Aspect_DisplayConnection)))
            {
                var subClasses = classTree.subclassMap[typeof(Aspect_DisplayConnection)];
                // Subclasses are tried in the order the map lists them, and the first non-null
                // result wins, so an earlier entry shadows later ones.
                foreach (var className in subClasses)
                {
                    object ret = className.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.InvokeMethod |
                        System.Reflection.BindingFlags.Static |
                        System.Reflection.BindingFlags.Public,
                        null,
                        null,
                        new object[] { (System.IntPtr)val });

                    if (ret != null)
                        return (Aspect_DisplayConnection)ret;
                }
            }

            return new Aspect_DisplayConnection(val);
        }

        public new static Aspect_DisplayConnection DownCast(System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so this returns null.
            return DownCast((global::Aspect_DisplayConnection*)val.ToPointer());
        }

    }
}
