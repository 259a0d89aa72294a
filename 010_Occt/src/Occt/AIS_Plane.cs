using NativeHandles;
using System;
using System.Collections.Generic;
using System.Reflection;
namespace Occt
{
    public unsafe partial class AIS_Plane : AIS_InteractiveObject
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public unsafe AIS_Plane(global::AIS_Plane* instance)
            : base((global::AIS_InteractiveObject*)instance) { }
        /// <summary>
        ///  Constructor
        /// </summary>
        public AIS_Plane(NativeHandles.NativeInit.InitMode init)
            : base(init) { }

        public static Standard_Type type_descriptor
        {
            get
            {
                Standard_Type result = Module1._ToNET(Module1.bqwg());
                return result;
            }
        }

        // static methods

        public static unsafe AIS_Plane DownCast(global::AIS_Plane* val)
        {
            // Returns null when the pointer is null. Otherwise the first registered subclass whose
            // DownCast returns non-null decides the wrapper type.
            if (val == null) return null;
            System.Type type_ = typeof(AIS_Plane);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type_))
            {
                System.Collections.Generic.List<System.Type>.Enumerator enum_ =
                    Standard_Transient.classTree.subclassMap[type_].GetEnumerator();
                if (enum_.MoveNext())
                    while (true)
                    {
                        System.Type cur = enum_.Current;
                        object[] args = new object[1];
                        nint ptr = new System.IntPtr((void*)val);
                        args[0] = ptr;
                        object result_ = cur.InvokeMember("DownCast",
                            /* staic invoking*/ System.Reflection.BindingFlags.InvokeMethod |
                            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static,
                            null, null, args);
                        if (result_ != null)
                            return (AIS_Plane)result_;
                        if (!enum_.MoveNext()) break;
                    }
            }
            // With no subclass match, the pointer is wrapped as this type.
            return new AIS_Plane(val);
        }
        public static unsafe AIS_Plane DownCast(System.IntPtr val)
        {
            return DownCast((global::AIS_Plane*)val.ToPointer());
        }
    }
    public unsafe partial class Geom_ElementarySurface : Geom_Surface
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public unsafe Geom_ElementarySurface(global::Geom_ElementarySurface* instance)
            : base((global::Geom_Surface*)instance) { }
        /// <summary>
        ///  Constructor
        /// </summary>
        public Geom_ElementarySurface(NativeHandles.NativeInit.InitMode init)
            : base(init) { }

        public static Standard_Type type_descriptor
        {
            get
            {
                Standard_Type result = Module1._ToNET(Module1.bqwk());
                return result;
            }
        }

        // static methods

        public static unsafe Geom_ElementarySurface DownCast(global::Geom_ElementarySurface* val)
        {
            // A plane pointer reaches here typed as Geom_ElementarySurface. It resolves to
            // Geom_Plane only if Geom_Plane is registered in the subclass map.
            if (val == null) return null;
            System.Type type_ = typeof(Geom_ElementarySurface);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type_))
            {
                System.Collections.Generic.List<System.Type>.Enumerator enum_ =
                    Standard_Transient.classTree.subclassMap[type_].GetEnumerator();
                if (enum_.MoveNext())
                    while (true)
                    {
                        System.Type cur = enum_.Current;
                        object[] args = new object[1];
                        nint ptr = new System.IntPtr((void*)val);
                        args[0] = ptr;
                        object result_ = cur.InvokeMember("DownCast",
                            /* staic invoking*/ System.Reflection.BindingFlags.InvokeMethod |
                            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static,
                            null, null, args);
                        if (result_ != null)
                            return (Geom_ElementarySurface)result_;
                        if (!enum_.MoveNext()) break;
                    }
            }
            return new Geom_ElementarySurface(val);
        }
        public static unsafe Geom_ElementarySurface DownCast(System.IntPtr val)
        {
            return DownCast((global::Geom_ElementarySurface*)val.ToPointer());
        }
        /// <summary>
        ///  Returns the gp_Ax1 object which locates  the principal axis of the surface.<br/><br/>
        ///   For example, for a cone or a cylinder, the "Axis" is the geometric axis<br/>
        ///   of the object, for a plane, the "Axis" is the normal to the plane.<br/><br/>
        ///   Wraps the value inside the surface without owning it; not a copy
        /// </summary>
        public gp_Ax1 Axis
        {
            get
            {
                // Axis, Location and Position all read from byte offset 8 of the native object,
                // each reinterpreted as a different type. Changing one offset does not move the
                // others.
                gp_Ax1 dup1 = Module1._ToNET((global::gp_Ax1*)((byte*)Transient + 8), false);
                // KeepAlive stops finalization from freeing the native object while the wrapper is
                // being made.
                GC.KeepAlive(this);
                return dup1;
            }
        }
        /// <summary>
        ///  Returns the local <b>Location</b>  of the surface.<br/><br/>
        ///   For example, the "Location" of  a cone is its vertex.<br/>
        ///   For the for a cylinder, the "Location" is the origin the local coordinate system :<br/><br/>
        ///   Wraps the value inside the surface without owning it; not a copy
        /// </summary>
        public gp_Pnt Location
        {
            get
            {
                gp_Pnt dup2 = Module1._ToNET((global::gp_Pnt*)((byte*)Transient + 8), false);
                GC.KeepAlive(this);
                return dup2;
            }
        }
        /// <summary>
        ///  Returns the gp_Ax3 coordinate system of this surface.<br/><br/>
        ///   Wraps the value inside the surface without owning it; not a copy
        /// </summary>
        public gp_Ax3 Position
        {
            get
            {
                gp_Ax3 dup3 = Module1._ToNET((global::gp_Ax3*)((byte*)Transient + 8), false);
                GC.KeepAlive(this);
                return dup3;
            }
        }
    }
    public unsafe partial class Geom_Plane : Geom_ElementarySurface
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public unsafe Geom_Plane(global::Geom_Plane* instance)
            : base((global::Geom_ElementarySurface*)instance) { }
        /// <summary>
        ///  Constructor
        /// </summary>
        public Geom_Plane(NativeHandles.NativeInit.InitMode init)
            : base(init) { }

        public static Standard_Type type_descriptor
        {
            get
            {
                Standard_Type result = Module1._ToNET(Module1.bqwj());
                return result;
            }
        }

        // static methods

        public static unsafe Geom_Plane DownCast(global::Geom_Plane* val)
        {
            // Returns null when the pointer is null. Otherwise registered subclasses are tried
            // first, in list order.
            if (val == null) return null;
            System.Type type_ = typeof(Geom_Plane);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type_))
            {
                System.Collections.Generic.List<System.Type>.Enumerator enum_ =
                    Standard_Transient.classTree.subclassMap[type_].GetEnumerator();
                if (enum_.MoveNext())
                    while (true)
                    {
                        System.Type cur = enum_.Current;
                        object[] args = new object[1];
                        nint ptr = new System.IntPtr((void*)val);
                        args[0] = ptr;
                        object result_ = cur.InvokeMember("DownCast",
                            /* staic invoking*/ System.Reflection.BindingFlags.InvokeMethod |
                            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static,
                            null, null, args);
                        if (result_ != null)
                            return (Geom_Plane)result_;
                        if (!enum_.MoveNext()) break;
                    }
            }
            // With no subclass match, the pointer is wrapped as this type.
            return new Geom_Plane(val);
        }
        public static unsafe Geom_Plane DownCast(System.IntPtr val)
        {
            return DownCast((global::Geom_Plane*)val.ToPointer());
        }
    }
}
