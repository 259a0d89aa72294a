/*
 * Managed wrapper for the native MAT_Edge, a Standard_Transient subtype, with its type descriptor,
 * a reflective DownCast and three read-write properties. The properties keep no managed copy: each
 * get and set calls straight into Module1 with the Transient pointer from the base, so the values
 * are those held by the native object. DownCast follows the same registered-subclass lookup as
 * MAT_Bisector.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using NativeHandles;
namespace Occt
{
    public class MAT_Edge : Standard_Transient
    {
        #region Constructors
        public unsafe MAT_Edge(global::MAT_Edge* instance) : base((global::Standard_Transient*)instance)
        {
        }
        
        public MAT_Edge(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        #endregion
        #region Static Props
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                var returnValue = Module1._ToNET(Module1.byoi());
                return returnValue;
            }
        }
        #endregion
        
        #region DownCast
        
        public static unsafe MAT_Edge DownCast(global::MAT_Edge* val)
        {
            if (val == null)
            {
                return null;
            }
            object subclassObj;
            object[] args;
            // A registered subclass whose DownCast returns non-null takes precedence; if none is
            // registered or none matches, a plain MAT_Edge wraps the pointer.
            Type type = typeof(MAT_Edge);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                // Loop all subclasses.
                foreach (Type subtype in Standard_Transient.classTree.subclassMap[type])
                {
                    args = new object[1];
                    args[0] = new IntPtr(val);
                    subclassObj = subtype.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
                    if (subclassObj != null)
                    {
                        return (MAT_Edge)subclassObj;
                    }
                }
            }
            return new MAT_Edge(val);
        }
        #endregion
        #region DownCast
        public static unsafe new MAT_Edge DownCast(IntPtr val)
        {
            return DownCast((global::MAT_Edge*)val.ToPointer());
        }
        #endregion
        
        public unsafe int EdgeNumber
        {
            set
            {
                Module1.byoh(Transient, value);
                // GC.KeepAlive after the native call keeps this wrapper reachable until that call
                // returns, so collection cannot release the native object mid-call.
                GC.KeepAlive(this);
            }
            get
            {
                // The getter reads the value from the native object on every access; Distance and
                // IntersectionPoint follow the same pattern with their own Module1 calls.
                var returnValue = Module1.byoh(Transient);
                GC.KeepAlive(this);
                return returnValue;
            }
        }
        public unsafe double Distance
        {
            set
            {
                Module1.byoe(Transient, value);
                GC.KeepAlive(this);
            }
            get
            {
                var returnValue = Module1.byoe(Transient);
                GC.KeepAlive(this);
                return returnValue;
            }
        }
        public unsafe int IntersectionPoint
        {
            set
            {
                Module1.byod(Transient, value);
                GC.KeepAlive(this);
            }
            get
            {
                var returnValue = Module1.byod(Transient);
                GC.KeepAlive(this);
                return returnValue;
            }
        }
    }
}
