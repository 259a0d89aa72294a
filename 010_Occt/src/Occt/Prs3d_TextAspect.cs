using System;
using System.Xml.Serialization;
using NativeHandles;
namespace Occt
{
    public class Prs3d_TextAspect : Prs3d_BasicAspect
    {
        public unsafe Prs3d_TextAspect(global::Prs3d_TextAspect* instance) : base((global::Prs3d_BasicAspect*)instance)
        {
        }
        
        public Prs3d_TextAspect(NativeHandles.NativeInit.InitMode init) : base(init) 
        {
        }
    
        public unsafe static new Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bqfb());
            }
        }
    
        /// <summary>Returns NULL if the handle is null. Otherwise, check whether this handle can be cast to this type and returns a null handle if not; otherwise, a new wrapper. </summary>
        public unsafe static new Prs3d_TextAspect DownCast(global::Prs3d_TextAspect* val)
        {
            // A null native pointer returns null instead of a wrapper.
            if (val == null)
            {
                return null;
            }
            const string memberName = "DownCast";
            Type typeFromHandle = typeof(Prs3d_TextAspect);
            // The first registered subclass whose DownCast returns non-null is used, so list order
            // decides ties.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeFromHandle))
            {
                foreach (Type subclass in Standard_Transient.classTree.subclassMap[typeFromHandle])
                {
                    // Every registered subclass must expose a public static DownCast(IntPtr) for
                    // this reflection call to succeed.
                    object obj = subclass.InvokeMember(memberName, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[]
                    {
                        new IntPtr(val)
                    });
                    if (obj != null)
                    {
                        return (Prs3d_TextAspect)obj;
                    }
                }
            }
            // When no subclass matches, the pointer is wrapped as this exact type.
            return new Prs3d_TextAspect(val);
        }
        
        /// <summary>Returns NULL if the handle is null. Otherwise, check whether this handle can be cast to this type and returns a null handle if not; otherwise, a new wrapper. </summary>
        public unsafe static new Prs3d_TextAspect DownCast(IntPtr val)
        {
            return Prs3d_TextAspect.DownCast((global::Prs3d_TextAspect*)val.ToPointer());
        }
    }
}
