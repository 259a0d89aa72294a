/*
 * Wraps a native presentation-builder object derived from Standard_Transient, and is the common
 * base for the mesh, elemental-color and nodal-color builder wrappers. Besides the shared DownCast
 * lookup, it exposes integer properties and a boolean switch read from and written to the native
 * object. Each accessor passes the inherited Transient handle to a Module1 function, then calls
 * GC.KeepAlive so the wrapper stays reachable until the native call returns.
 */
using System;
using System.Collections.Concurrent;

namespace Occt
{
    public unsafe class MeshVS_PrsBuilder : Standard_Transient
    {
        
        public MeshVS_PrsBuilder(global::MeshVS_PrsBuilder* instance)
            : base((global::Standard_Transient*)instance)
        {
        }

        public MeshVS_PrsBuilder(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        
        public static new Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.byqd()); }
        }

        new public static MeshVS_PrsBuilder DownCast(global::MeshVS_PrsBuilder* val)
        {
            if(val == null)
                return null;
            object r;
            if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(MeshVS_PrsBuilder)))
            {
                foreach(System.Type t in Standard_Transient.classTree.subclassMap[typeof(MeshVS_PrsBuilder)])
                {
                    r = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static |
                        System.Reflection.BindingFlags.InvokeMethod,
                        null, null, new object[]{new System.IntPtr(val)});
                    if(r != null)
                        return (MeshVS_PrsBuilder)r;
                }
            }
            return new MeshVS_PrsBuilder(val);
        }

        new public static MeshVS_PrsBuilder DownCast(System.IntPtr val)
        {
            return DownCast((global::MeshVS_PrsBuilder*)val.ToPointer());
        }
        
        public Int32 Flags
        {
            get { 
                // Flags, Id and Priority are read-only here: each getter makes one native call and
                // returns its int without further checks.
                int __ret = Module1.byqc(Transient);
                // Without this call, the wrapper could become unreachable after Transient is read
                // and be finalized while Module1.byqc still runs.
                GC.KeepAlive(this);
                return __ret;
            }
        }

        
        public Int32 Id
        {
            get { 
                int __ret = Module1.byqb(Transient);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        
        public Int32 Priority
        {
            get { 
                int __ret = Module1.byqa(Transient);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        
        /// <summary>
        /// The getter calls Module1.bypv and the setter calls Module1.bypu with the new value;
        /// nothing is cached on the managed side, so every read reflects the native state.
        /// </summary>
        public bool IsExcludingOn {
            get { 
                bool __ret = Module1.bypv(Transient);
                GC.KeepAlive(this);
                return __ret;
            }
            set { 
                 Module1.bypu(Transient, value);
                GC.KeepAlive(this);
            }
        }

    }
}
