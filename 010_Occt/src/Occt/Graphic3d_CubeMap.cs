/*
 * Wraps a native Graphic3d_CubeMap on top of the Graphic3d_TextureMap wrapper and maps raw
 * pointers to the most specific registered wrapper type.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public unsafe partial class Graphic3d_CubeMap : Graphic3d_TextureMap
    {
        [StructLayout(LayoutKind.Explicit, Size = 4, CharSet = CharSet.Ansi)]
        public partial struct __Internal
        {
        }

        /// <summary>
        /// Upcasts to Graphic3d_TextureMap* so the base stores the pointer.
        /// </summary>
        public unsafe Graphic3d_CubeMap(global::Graphic3d_CubeMap* instance) : base((global::Graphic3d_TextureMap*) instance)
        {
        }

        public Graphic3d_CubeMap(NativeHandles.NativeInit.InitMode init) : base(init)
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

        public new static Graphic3d_CubeMap DownCast(global::Graphic3d_CubeMap* val)
        {
            if (val == null)
                return null;

            // With no entry for this type the loop is skipped. Otherwise each registered subclass
            // is asked through its public static DownCast(IntPtr), and the first non-null answer
            // is returned. A subclass written in this same pattern repeats the search over its own
            // registered subclasses.
            if (classTree.subclassMap.ContainsKey(typeof(Graphic3d_CubeMap)))
            {
                var subClasses = classTree.subclassMap[typeof(Graphic3d_CubeMap)];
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
                        return (Graphic3d_CubeMap)ret;
                }
            }

            // Reached when no registered subclass returned a wrapper.
            return new Graphic3d_CubeMap(val);
        }

        public new static Graphic3d_CubeMap DownCast(System.IntPtr val)
        {
            return DownCast((global::Graphic3d_CubeMap*)val.ToPointer());
        }
	}
}
