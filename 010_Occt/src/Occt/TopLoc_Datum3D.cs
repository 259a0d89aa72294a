using System;
using System.Xml.Serialization;
using NativeHandles;
namespace Occt
{
    public class TopLoc_Datum3D : Standard_Transient
    {
        public unsafe TopLoc_Datum3D(global::TopLoc_Datum3D* instance) : base((global::Standard_Transient*)instance)
        {
        }
        
        public TopLoc_Datum3D(NativeHandles.NativeInit.InitMode init) : base(init) 
        {
        }
    
        public unsafe static new Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bqdk());
            }
        }
    
        /// <summary>Returns NULL if the handle is null. Otherwise, check whether this handle can be cast to this type and returns a null handle if not; otherwise, a new wrapper. </summary>
        public unsafe static new TopLoc_Datum3D DownCast(global::TopLoc_Datum3D* val)
        {
            // A null native pointer returns null instead of a wrapper.
            if (val == null)
            {
                return null;
            }
            const string memberName = "DownCast";
            Type typeFromHandle = typeof(TopLoc_Datum3D);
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
                        return (TopLoc_Datum3D)obj;
                    }
                }
            }
            // Falls back to this exact type when no subclass claims the pointer.
            return new TopLoc_Datum3D(val);
        }
        
        /// <summary>Returns NULL if the handle is null. Otherwise, check whether this handle can be cast to this type and returns a null handle if not; otherwise, a new wrapper. </summary>
        public unsafe static new TopLoc_Datum3D DownCast(IntPtr val)
        {
            return TopLoc_Datum3D.DownCast((global::TopLoc_Datum3D*)val.ToPointer());
        }
    
        /// <summary>Returns the transformation.</summary>
        public unsafe gp_Trsf Transformation
        {
            get
            {
                // The transformation lives at byte offset 8 of the native object and is passed by
                // address, so the result depends on this object staying alive.
                gp_Trsf result = Module1._ToNET((global::gp_Trsf*)((byte*)base.Transient + 8), false);
                GC.KeepAlive(this);
                return result;
            }
        }
    
        /// <summary>Returns the transformation.</summary>
        public unsafe gp_Trsf Trsf
        {
            get
            {
                // Reads the same offset 8 as Transformation, so both properties always return the
                // same transformation.
                gp_Trsf result = Module1._ToNET((global::gp_Trsf*)((byte*)base.Transient + 8), false);
                GC.KeepAlive(this);
                return result;
            }
        }
    
        /// <summary>Returns the form of transformation.</summary>
        public unsafe gp_TrsfForm Form
        {
            get
            {
                // The form is read as a 4-byte int at offset 16, which lies inside the
                // transformation block that starts at offset 8.
                int result = *(int*)((byte*)base.Transient + 16);
                GC.KeepAlive(this);
                return (gp_TrsfForm)result;
            }
        }
    }
}
