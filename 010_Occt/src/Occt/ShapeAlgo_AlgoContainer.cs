/*
 * Wraps native ShapeAlgo_AlgoContainer pointers as Standard_Transient objects. At run time it
 * picks the most specific registered .NET wrapper type for a given pointer.
 */
using System;
using System.Runtime.CompilerServices;

namespace Occt
{
    public class ShapeAlgo_AlgoContainer : Standard_Transient
    {
        public unsafe ShapeAlgo_AlgoContainer(global::ShapeAlgo_AlgoContainer* instance) : base((global::Standard_Transient*) instance)
        {
        }

        public ShapeAlgo_AlgoContainer(NativeHandles.NativeInit.InitMode init) : base(init)
        { 
        }

        /// <summary>
        /// Converts the native type object from Module1.bzzc to a .NET Standard_Type on each read.
        /// </summary>
        public static unsafe Standard_Type type_descriptor {
            get => Module1._ToNET(Module1.bzzc());
        }

        /// <summary>
        /// A null pointer gives null. Otherwise, each subclass registered under this type in
        /// classTree.subclassMap has its public static DownCast invoked by reflection, with the
        /// pointer as an IntPtr. The first non-null result wins, so registration order decides
        /// between subclasses. If no subclass accepts the pointer, a plain ShapeAlgo_AlgoContainer
        /// wraps it.
        /// </summary>
        public static unsafe ShapeAlgo_AlgoContainer DownCast(global::ShapeAlgo_AlgoContainer* val)
        {
            if (val == null) return null;
            if (classTree.subclassMap.ContainsKey(typeof(ShapeAlgo_AlgoContainer)))
            {
                foreach (global::System.Type subclasstype in classTree.subclassMap[typeof(ShapeAlgo_AlgoContainer)])
                {
                    var args = new object[1];
                    args[0] = new global::System.IntPtr(val);
                    object result = subclasstype.InvokeMember("DownCast", global::System.Reflection.BindingFlags.InvokeMethod | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public, null, null, args);
                    if (result != null)
                    {
                        return (ShapeAlgo_AlgoContainer)result;
                    }
                }
            }
            return new ShapeAlgo_AlgoContainer(val);
        }

        /// <summary>
        /// IntPtr.Zero becomes a null pointer, so the overload above returns null for it.
        /// </summary>
        public static unsafe ShapeAlgo_AlgoContainer DownCast(global::System.IntPtr val)
        {
            return DownCast((global::ShapeAlgo_AlgoContainer *) val.ToPointer() );
        }
    }
} // End of namespace Occt
