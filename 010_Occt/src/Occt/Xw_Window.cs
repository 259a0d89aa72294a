/*
 * Wraps a native Xw_Window as a subclass of the managed Aspect_Window wrapper and resolves a raw
 * native pointer to the most specific registered managed subclass. DownCast asks each subclass
 * listed for Xw_Window in classTree.subclassMap to wrap the pointer through its own public static
 * DownCast. When none of them returns a wrapper, it falls back to a plain Xw_Window.
 */
namespace Occt
{
    using System;
    using System.Reflection;
    using System.Security;
    using System.Xml.Serialization;
    using System.Runtime.ExceptionServices;

    using static Module1;
    using static global::Module1;

    /// <summary>
    /// Class defining a window the LBR (Local Badaboum Rendering) <br></br>visualization mechanism (derived from Aspect_Window)
    /// </summary>
    public unsafe class Xw_Window : Aspect_Window
    {
        public unsafe Xw_Window(global::Xw_Window* instance)
            : base((global::Aspect_Window*)instance)
        {
        }
		#region Constructors
        public Xw_Window(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

		#endregion
        #region Static Properties
        
        #region type_descriptor property

        public new static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Each read makes a new native call and converts its result with _ToNET.
                return _ToNET(cdzn());
            }
        }
        #endregion
        #endregion

        #region Static Methods
        public new static unsafe Xw_Window DownCast(global::Xw_Window* val)
        {
            if (null == val) 
            {
                return null;
            }

            var clasType = typeof(Xw_Window);
            if (classTree.subclassMap.ContainsKey( clasType))               
            {
                foreach (var mType in classTree.subclassMap[clasType])
                {
                    var type = mType;
                    // Reflection calls each subclass's public static DownCast that takes an
                    // IntPtr; the first non-null result wins, so the map's enumeration order
                    // decides between subclasses that both accept the pointer.
                    var res = type.InvokeMember("DownCast",
                                      BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod,
                                      null,
                                      null,
                                      new object[] { new IntPtr((void*)val) });
                    if (null != res)
                        return (Xw_Window)(res);
                }
            }
            
            return new Xw_Window(val);
        }

        public new static unsafe Xw_Window DownCast(IntPtr val)
        {
            return DownCast((global::Xw_Window*)val.ToPointer());
        }

        #endregion

    }
}
