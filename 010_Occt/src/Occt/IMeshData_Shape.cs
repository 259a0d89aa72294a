/*
 * Wraps a native IMeshData_Shape as a Standard_Transient handle. It resolves the most derived
 * managed wrapper through reflection and reads or writes an embedded TopoDS_Shape by raw pointer
 * offset. DownCast checks each subclass registered in classTree.subclassMap and falls back to a
 * plain IMeshData_Shape wrapper.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Reflection;
namespace Occt
{
    public partial class IMeshData_Shape : Standard_Transient
    {
        /// <summary>
        /// Casts the pointer to Standard_Transient for the base constructor. No native object is
        /// created here.
        /// </summary>
        public unsafe IMeshData_Shape(global::IMeshData_Shape * instance):base((global::Standard_Transient *)instance) {}
        public IMeshData_Shape(NativeHandles.NativeInit.InitMode init):base(init){}
        #region Visual_C+_11_v1.Method
        /// <summary>
        /// Takes the pointer returned by Module1.btvt and converts it with Module1._ToNET each time
        /// the property is read.
        /// </summary>
        public static unsafe Standard_Type type_descriptor { get { var num = Module1.btvt(); return Module1._ToNET(num); } }
        #endregion
        #region Visual_C+_11_v1.Method
        /// <summary>
        ///Downcast function for handles
        ///Up-casts will work automatically, but down-casts need to cast to implementation
        ///this will construct the class of the correct type, without copying the contents
        /// </summary>
        public static unsafe IMeshData_Shape DownCast(global::IMeshData_Shape * val)
        {
            // A null pointer yields null, so no wrapper over null is created.
            if (val == null)
            {
                return null;
            }
            object ret = null;
            Type currenttype = typeof(IMeshData_Shape);
            object[] paramList = new object[1];
            if (classTree.subclassMap.ContainsKey(currenttype))
            {
                // Tries each registered subclass in list order. Each subclass needs a public
                // static DownCast that accepts an IntPtr, and the first non-null result wins.
                foreach (Type t in classTree.subclassMap[currenttype])
                {
                    paramList = new object[1];
                    paramList[0] = (new IntPtr((void *)val));
                    // Exceptions thrown inside a subclass DownCast reach the caller wrapped by
                    // reflection.
                    ret = t.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.Default | BindingFlags.Public, null, null, paramList);
                    if (ret != null)
                    {
                        return (IMeshData_Shape)ret;
                    }
                }
            }

            // Used when no subclass is registered or every subclass returned null.
            return new IMeshData_Shape(val);
        }
        public static unsafe IMeshData_Shape DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, and DownCast then returns null.
            return DownCast((global::IMeshData_Shape *)val.ToPointer());
        }
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe TopoDS_Shape Shape {

            get {
            // Reads the TopoDS_Shape located 8 bytes past the start of the native object and
            // passes false to _ToNET.
            var result = Module1._ToNET((global::TopoDS_Shape*)((System.UInt64)Transient+(System.UInt64)8), false); GC.KeepAlive(this);  return result;
            }
            set {

                global::IMeshData_Shape* ptr1=Transient;
        var temp =value;
         // Converts the managed value with _ToCPP and passes the address at offset 8, together
         // with that pointer, to Module1.aqmb.
         global::TopoDS_Shape * temp0=Module1._ToCPP(temp); Module1.aqmb((global::TopoDS_Shape*)((System.UInt64)ptr1+(System.UInt64)8),temp0); GC.KeepAlive(this); 
            }
        }
        #endregion
    }
}
