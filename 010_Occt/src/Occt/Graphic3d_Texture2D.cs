/*
 * Wraps a native Graphic3d_Texture2D on the Graphic3d_TextureMap wrapper. It adds the usual
 * DownCast resolution, a static MaxDegree query and a Name property read from the native texture.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public unsafe partial class Graphic3d_Texture2D : Graphic3d_TextureMap
    {
        [StructLayout(LayoutKind.Explicit, Size = 4, CharSet = CharSet.Ansi)]
        public partial struct __Internal
        {
        }

        /// <summary>
        /// Upcasts to Graphic3d_TextureMap* so the base stores the pointer.
        /// </summary>
        public unsafe Graphic3d_Texture2D(global::Graphic3d_Texture2D* instance) : base((global::Graphic3d_TextureMap*) instance)
        {
        }

        public Graphic3d_Texture2D(NativeHandles.NativeInit.InitMode init) : base(init)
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

        public new static Graphic3d_Texture2D DownCast(global::Graphic3d_Texture2D* val)
        {
            if (val == null)
                return null;

            // The first non-null result from a registered subclass's DownCast(IntPtr) wins;
            // otherwise a plain Graphic3d_Texture2D is built.
            if (classTree.subclassMap.ContainsKey(typeof(Graphic3d_Texture2D)))
            {
                var subClasses = classTree.subclassMap[typeof(Graphic3d_Texture2D)];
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
                        return (Graphic3d_Texture2D)ret;
                }
            }

            return new Graphic3d_Texture2D(val);
        }

        public new static Graphic3d_Texture2D DownCast(System.IntPtr val)
        {
            return DownCast((global::Graphic3d_Texture2D*)val.ToPointer());
        }

        public static int MaxDegree
		{
			get
			{
				// A static native query needs no instance, so there is nothing to keep alive.
				var __ret = __Internal.MaxDegree();
				return __ret;
			}
		}

		public Enum Name
		{
			get
			{
				var __ret = __Internal.Name(Transient);
				// The raw native value is cast to Graphic3d_NameOfTexture2D and returned boxed as
				// System.Enum, so callers cast it back to that enum to compare it.
				Enum _ref_ret_ = (Graphic3d_NameOfTexture2D) __ret;
                System.GC.KeepAlive(this);
				return _ref_ret_;
			}
		}
	}
}
