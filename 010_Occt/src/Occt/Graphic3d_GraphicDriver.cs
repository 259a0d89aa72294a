/*
 * Wraps a native Graphic3d_GraphicDriver as a Standard_Transient handle. DownCast picks the most
 * specific registered wrapper for a pointer, and the instance members pass the Transient pointer
 * held by the base to native calls.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public unsafe partial class Graphic3d_GraphicDriver : Standard_Transient
    {
        [StructLayout(LayoutKind.Explicit, Size = 4, CharSet = CharSet.Ansi)]
        public partial struct __Internal
        {
        }

        /// <summary>
        /// The pointer is upcast so the base stores the driver as a Standard_Transient pointer.
        /// </summary>
        public unsafe Graphic3d_GraphicDriver(global::Graphic3d_GraphicDriver* instance) : base((global::Standard_Transient*) instance)
        {
        }

        public Graphic3d_GraphicDriver(NativeHandles.NativeInit.InitMode init) : base(init)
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

        public new static Graphic3d_GraphicDriver DownCast(global::Graphic3d_GraphicDriver* val)
        {
            if (val == null)
                return null;

            // Subclasses registered in classTree.subclassMap are asked first, in list order, and
            // the first non-null wrapper is returned.
            if (classTree.subclassMap.ContainsKey(typeof(Graphic3d_GraphicDriver)))
            {
                var subClasses = classTree.subclassMap[typeof(Graphic3d_GraphicDriver)];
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
                        return (Graphic3d_GraphicDriver)ret;
                }
            }

            return new Graphic3d_GraphicDriver(val);
        }

        public new static Graphic3d_GraphicDriver DownCast(System.IntPtr val)
        {
            return DownCast((global::Graphic3d_GraphicDriver*)val.ToPointer());
        }

        public Aspect_DisplayConnection DisplayConnection
		{
			get
			{
                // occt._ToNET turns the returned native pointer into an Aspect_DisplayConnection
                // wrapper.
                Aspect_DisplayConnection __ret = occt._ToNET(__Internal.get_DisplayConnection(Transient));
                // KeepAlive after the native call stops this wrapper, and with it the native
                // driver it may own, from being finalized while the call runs.
                System.GC.KeepAlive(this);
				return __ret;
			}
		}

        public int NewIdentification()
		{
			// Returns the int the native driver hands out; RemoveIdentification takes such a value
			// back.
			var __ret = __Internal.NewIdentification(Transient);
            System.GC.KeepAlive(this);
			return __ret;
		}

        public void RemoveIdentification(int theId)
		{
			__Internal.RemoveIdentification(Transient, theId);
            System.GC.KeepAlive(this);
		}
	}
}
