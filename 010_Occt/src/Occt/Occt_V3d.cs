/*
 * Wraps native viewer light classes: an ambient light and a position light under Graphic3d_CLight,
 * and a directional light derived from the position light. Each DownCast returns null for a null
 * pointer. Otherwise it tries the subtypes registered for its class in
 * Standard_Transient.classTree.subclassMap by reflection, and failing that wraps the pointer as
 * its own class. Only the directional light adds behaviour: it sets its direction through a native
 * call. V3d itself holds nothing but an empty constructor.
 */
using System;

namespace Occt
{ 
    public class V3d
    {
        public V3d()
        {
        }
    }
    public unsafe class V3d_AmbientLight : Graphic3d_CLight
    {

        /// <summary>
        /// Hands the base constructor the pointer cast to the native light base type.
        /// </summary>
        public V3d_AmbientLight(global::V3d_AmbientLight* instance) : base((global::Graphic3d_CLight*)instance) { }
        public V3d_AmbientLight(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public new static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.@cddq());
            }
        }

        /// <summary>
        /// A null pointer gives null. Otherwise the result is the first non-null answer from a
        /// registered subtype, or a new V3d_AmbientLight.
        /// </summary>
        public new static V3d_AmbientLight DownCast(global::V3d_AmbientLight* val)
        {
            if ((val == null))
                return null;
            object val2;
            object[] args = new object[1];
            var type = typeof(V3d_AmbientLight);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subtype in Standard_Transient.classTree.subclassMap[type])
                {
                    args[0] = new System.IntPtr((void*)val);
                    val2 = subtype.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod,
                        null, null, args);
                    if (val2 != null)
                        return (V3d_AmbientLight)val2;
                }
            }
                return new V3d_AmbientLight(val);
        }
        public new static V3d_AmbientLight DownCast(IntPtr val)
        {
            return DownCast((global::V3d_AmbientLight*)val.ToPointer());
        }

    }
    public unsafe class V3d_PositionLight : Graphic3d_CLight
    {

        public V3d_PositionLight(global::V3d_PositionLight* instance) : base((global::Graphic3d_CLight*)instance) { }
        public V3d_PositionLight(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public new static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.@cddx());
            }
        }

        public new static V3d_PositionLight DownCast(global::V3d_PositionLight* val)
        {
            if ((val == null))
                return null;
            object val2;
            object[] args = new object[1];
            var type = typeof(V3d_PositionLight);
            // If V3d_DirectionalLight is registered under V3d_PositionLight, the loop calls
            // V3d_DirectionalLight.DownCast(IntPtr) and returns the wrapper it builds, without
            // checking the native object's type.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subtype in Standard_Transient.classTree.subclassMap[type])
                {
                    args[0] = new System.IntPtr((void*)val);
                    val2 = subtype.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod,
                        null, null, args);
                    if (val2 != null)
                        return (V3d_PositionLight)val2;
                }
            }
                // Fallback when no registered subtype answers.
                return new V3d_PositionLight(val);
        }
        public new static V3d_PositionLight DownCast(IntPtr val)
        {
            return DownCast((global::V3d_PositionLight*)val.ToPointer());
        }

    }
    public unsafe class V3d_DirectionalLight : V3d_PositionLight
    {

        /// <summary>
        /// Casts to the native position-light type, which matches the managed base class.
        /// </summary>
        public V3d_DirectionalLight(global::V3d_DirectionalLight* instance) : base((global::V3d_PositionLight*)instance) { }
        public V3d_DirectionalLight(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public new static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.@cddw());
            }
        }

        public new static V3d_DirectionalLight DownCast(global::V3d_DirectionalLight* val)
        {
            if ((val == null))
                return null;
            object val2;
            object[] args = new object[1];
            var type = typeof(V3d_DirectionalLight);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subtype in Standard_Transient.classTree.subclassMap[type])
                {
                    args[0] = new System.IntPtr((void*)val);
                    val2 = subtype.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod,
                        null, null, args);
                    if (val2 != null)
                        return (V3d_DirectionalLight)val2;
                }
            }
                // Fallback when no registered subtype answers.
                return new V3d_DirectionalLight(val);
        }
        public new static V3d_DirectionalLight DownCast(IntPtr val)
        {
            // IntPtr.Zero converts to a null pointer and so returns null.
            return DownCast((global::V3d_DirectionalLight*)val.ToPointer());
        }

        public  void SetDirection(V3d_TypeOfOrientation theDirection)
        {
            // The managed enum is converted to the native enum by numeric value, so the two enums
            // must keep the same member values.
            Module1.@cddu(Transient, (global::V3d_TypeOfOrientation)theDirection);
            // Keeps this wrapper reachable until the native call returns, so it cannot be
            // finalized while its handle is in use.
            GC.KeepAlive(this);
        }
    }

}
