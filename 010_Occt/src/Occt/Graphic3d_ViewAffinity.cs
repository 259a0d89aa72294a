using System;
using System.Xml.Serialization;
using NativeHandles;
namespace Occt
{
    public class Graphic3d_ViewAffinity : Standard_Transient
    {
        public unsafe Graphic3d_ViewAffinity(global::Graphic3d_ViewAffinity* instance) : base((global::Standard_Transient*)instance)
        {
        }
        
        public Graphic3d_ViewAffinity(NativeHandles.NativeInit.InitMode init) : base(init) 
        {
        }
    
        public unsafe static new Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bqdj());
            }
        }
    
        /// <summary>Returns NULL if the handle is null. Otherwise, check whether this handle can be cast to this type and returns a null handle if not; otherwise, a new wrapper. </summary>
        public unsafe static new Graphic3d_ViewAffinity DownCast(global::Graphic3d_ViewAffinity* val)
        {
            // A null native pointer returns null instead of a wrapper.
            if (val == null)
            {
                return null;
            }
            const string memberName = "DownCast";
            Type typeFromHandle = typeof(Graphic3d_ViewAffinity);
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
                        return (Graphic3d_ViewAffinity)obj;
                    }
                }
            }
            // Falls back to this exact type when no subclass claims the pointer.
            return new Graphic3d_ViewAffinity(val);
        }
        
        /// <summary>Returns NULL if the handle is null. Otherwise, check whether this handle can be cast to this type and returns a null handle if not; otherwise, a new wrapper. </summary>
        public unsafe static new Graphic3d_ViewAffinity DownCast(IntPtr val)
        {
            return Graphic3d_ViewAffinity.DownCast((global::Graphic3d_ViewAffinity*)val.ToPointer());
        }
    }
}
