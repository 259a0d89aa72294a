/*
 * Wraps Standard_Failure native pointers as a Standard_Transient subtype, resolving pointers to
 * registered subclasses in DownCast and forwarding Reraise, Jump and the default stack trace
 * length to native calls.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    using System.Reflection;
    
    
        public class Standard_Failure : Standard_Transient
    {
        
        /// <summary>
        /// Upcasts the pointer for the Standard_Transient constructor.
        /// </summary>
        public unsafe Standard_Failure(global::Standard_Failure* instance) : 
                base(((global::Standard_Transient*)instance))
        {
        }
        
        public Standard_Failure(NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bpir());
            }
        }

        /// <summary>
        /// Null yields null; otherwise each subclass that classTree.subclassMap lists under
        /// Standard_Failure is asked through its own reflected public static DownCast(IntPtr), the
        /// first non-null reply is returned, and failing that the pointer is wrapped as a plain
        /// Standard_Failure.
        /// </summary>
        public unsafe static Standard_Failure DownCast(global::Standard_Failure* val)
        {
            if (null == val)
                return null;

            Type concreteType = typeof(Standard_Failure);
            if (classTree.subclassMap.ContainsKey(concreteType))
            {
                foreach (Type subclass in classTree.subclassMap[concreteType])
                {
                    object retVal = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod,
                                                    null, null, new object [1] { new IntPtr(val) });

                    if (retVal != null)
                        return (Standard_Failure)retVal;
                }
            }
            return new Standard_Failure(val);
        }

        public unsafe static Standard_Failure DownCast(IntPtr val)
        {
            return DownCast((global::Standard_Failure*)val.ToPointer());
        }
        
        /// <summary>
        /// Passes the inherited Transient pointer to Module1.cbaq; GC.KeepAlive keeps this wrapper
        /// reachable until that call has returned.
        /// </summary>
        public unsafe void Reraise()
        {
            Module1.cbaq(Transient);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Static and backed by no field: each read calls Module1.bvgs and each write hands the
        /// value to Module1.bvgr.
        /// </summary>
        public static int DefaultStackTraceLength 
        {
            get
            {
                return Module1.bvgs();
            }
            set
            {
                Module1.bvgr(value);
            }
        }
        
        /// <summary>
        /// Follows the same pattern as Reraise, but calls Module1.cbao.
        /// </summary>
        public unsafe void Jump()
        {
            Module1.cbao(Transient);
            GC.KeepAlive(this);
        }
    }
}
