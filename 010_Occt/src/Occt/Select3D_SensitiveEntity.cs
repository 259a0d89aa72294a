/*
 * Wraps a native Select3D_SensitiveEntity on top of the Standard_Transient wrapper. DownCast
 * builds the most specific managed wrapper it can. It calls the static DownCast of each subclass
 * registered for this type in classTree.subclassMap through reflection, returns the first non-null
 * result and otherwise falls back to a plain wrapper. OwnerId and TransformPersistence convert
 * native data found 8 and 12 bytes past the Transient address. SensitivityFactor reads an int at
 * offset 16 but is set through Module1.bppz.
 */
using Occt;
using System;
using System.Reflection;
using System.Xml.Serialization;

namespace Occt
{
    public class Select3D_SensitiveEntity: Occt.Standard_Transient 
    {
        public unsafe Select3D_SensitiveEntity(global::Select3D_SensitiveEntity* instance)
            : base((global::Standard_Transient*)instance)
        {
        }
        public unsafe Select3D_SensitiveEntity(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Converts the native type descriptor returned by Module1.bpyv into a managed
                // Standard_Type.
                return Module1._ToNET(Module1.bpyv());
            }
        }
        
        public static unsafe Select3D_SensitiveEntity DownCast(global::Select3D_SensitiveEntity* val)
        {
            // A null pointer gives null rather than an empty wrapper.
            if (val == null)
                return null;
            object o;
            object[] args;
            Type t = typeof(Select3D_SensitiveEntity);
            if (classTree.subclassMap.ContainsKey(t))
            {
                foreach (Type st in classTree.subclassMap[t])
                {
                    args = new object[1];
                    IntPtr ptr = new IntPtr(val);
                    args[0] = ptr;
                    // Each subclass receives the address as an IntPtr; a null result moves on to
                    // the next subclass in map order.
                    o = st.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, args);
                    if (o != null)
                        return (Select3D_SensitiveEntity)o;
                }
            }
            // Reached when no subclass is registered or none returned a wrapper, so the pointer is
            // wrapped as this base type.
            return new Select3D_SensitiveEntity(val);
        }
        public static unsafe Select3D_SensitiveEntity DownCast(IntPtr val)
        {
            return DownCast((global::Select3D_SensitiveEntity*)val.ToPointer());
        }

        public unsafe SelectMgr_EntityOwner OwnerId
        {
            get
            {
                // Views the native data 8 bytes past the Transient address as a NativeEntityOwner
                // and converts it.
                SelectMgr_EntityOwner tmpRet = Module1._ToNET((opencascade.NativeEntityOwner*)((int)Transient + 8));
                GC.KeepAlive(this);
                return tmpRet;
            }
        }

        public unsafe int SensitivityFactor
        {
            get
            {
                // Reads straight from memory, while the setter below goes through Module1.bppz
                // rather than writing this address.
                int tmpRet = *(int*)((int)Transient + 16);
                GC.KeepAlive(this);
                return tmpRet;
            }
            set
            {
                Module1.bppz(Transient, value);
                GC.KeepAlive(this);
            }
        }

        public unsafe Graphic3d_TransformPers TransformPersistence
        {
            get
            {
                // Same pattern as OwnerId, with the native data 12 bytes past the Transient
                // address.
                Graphic3d_TransformPers tmpRet = Module1._ToNET((opencascade.NativeTransformPers*)((int)Transient + 12));
                GC.KeepAlive(this);
                return tmpRet;
            }
        }

    }
}
