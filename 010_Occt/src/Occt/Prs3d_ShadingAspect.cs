using System;
using System.Xml.Serialization;
using NativeHandles;
namespace Occt
{
    public class Prs3d_ShadingAspect : Prs3d_BasicAspect
    {
        public unsafe Prs3d_ShadingAspect(global::Prs3d_ShadingAspect* instance) : base((global::Prs3d_BasicAspect*)instance)
        {
        }
        
        public Prs3d_ShadingAspect(NativeHandles.NativeInit.InitMode init) : base(init) 
        {
        }
    
        public unsafe static new Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bqfd());
            }
        }
    
        /// <summary>Returns NULL if the handle is null. Otherwise, check whether this handle can be cast to this type and returns a null handle if not; otherwise, a new wrapper. </summary>
        public unsafe static new Prs3d_ShadingAspect DownCast(global::Prs3d_ShadingAspect* val)
        {
            // A null native pointer yields a null wrapper, never an empty one.
            if (val == null)
            {
                return null;
            }
            const string memberName = "DownCast";
            Type typeFromHandle = typeof(Prs3d_ShadingAspect);
            // Registered subclasses are tried in list order and the first one whose own DownCast
            // returns non-null wins, so the result is the most specific wrapper; reordering the
            // list can change which wrapper is returned.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeFromHandle))
            {
                foreach (Type subclass in Standard_Transient.classTree.subclassMap[typeFromHandle])
                {
                    // Each subclass's public static DownCast(IntPtr) is invoked by reflection, so
                    // every registered subclass must expose that exact overload or InvokeMember
                    // throws.
                    object obj = subclass.InvokeMember(memberName, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[]
                    {
                        new IntPtr(val)
                    });
                    if (obj != null)
                    {
                        return (Prs3d_ShadingAspect)obj;
                    }
                }
            }
            // No subclass claimed the pointer, so it is wrapped as this exact type.
            return new Prs3d_ShadingAspect(val);
        }
        
        /// <summary>Returns NULL if the handle is null. Otherwise, check whether this handle can be cast to this type and returns a null handle if not; otherwise, a new wrapper. </summary>
        public unsafe static new Prs3d_ShadingAspect DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer and so returns null.
            return Prs3d_ShadingAspect.DownCast((global::Prs3d_ShadingAspect*)val.ToPointer());
        }
    }
}
