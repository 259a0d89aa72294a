using System;
using System.Xml.Serialization;
using NativeHandles;
namespace Occt
{
    public class Prs3d_ArrowAspect : Prs3d_BasicAspect
    {
        public unsafe Prs3d_ArrowAspect(global::Prs3d_ArrowAspect* instance) : base((global::Prs3d_BasicAspect*)instance)
        {
        }
        
        public Prs3d_ArrowAspect(NativeHandles.NativeInit.InitMode init) : base(init) 
        {
        }
    
        public unsafe static new Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bqez());
            }
        }
    
        /// <summary>Returns NULL if the handle is null. Otherwise, check whether this handle can be cast to this type and returns a null handle if not; otherwise, a new wrapper. </summary>
        public unsafe static new Prs3d_ArrowAspect DownCast(global::Prs3d_ArrowAspect* val)
        {
            // A null native pointer returns null instead of a wrapper.
            if (val == null)
            {
                return null;
            }
            const string memberName = "DownCast";
            Type typeFromHandle = typeof(Prs3d_ArrowAspect);
            // Registered subclasses are tried in order; the first non-null result is the most
            // specific wrapper.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeFromHandle))
            {
                foreach (Type subclass in Standard_Transient.classTree.subclassMap[typeFromHandle])
                {
                    // Requires a public static DownCast(IntPtr) on each registered subclass, or
                    // InvokeMember throws.
                    object obj = subclass.InvokeMember(memberName, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[]
                    {
                        new IntPtr(val)
                    });
                    if (obj != null)
                    {
                        return (Prs3d_ArrowAspect)obj;
                    }
                }
            }
            // Falls back to this exact type when no subclass claims the pointer.
            return new Prs3d_ArrowAspect(val);
        }
        
        /// <summary>Returns NULL if the handle is null. Otherwise, check whether this handle can be cast to this type and returns a null handle if not; otherwise, a new wrapper. </summary>
        public unsafe static new Prs3d_ArrowAspect DownCast(IntPtr val)
        {
            return Prs3d_ArrowAspect.DownCast((global::Prs3d_ArrowAspect*)val.ToPointer());
        }
    }
}
