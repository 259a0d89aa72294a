/*
 * Managed wrappers over native finite-element tool objects, each passing its raw pointer up to a
 * base wrapper. The transient-derived classes share one pattern: a static type_descriptor converts
 * the native descriptor through Module1._ToNET, and DownCast turns a native pointer into a wrapper
 * of a subclass registered in classTree.subclassMap when one returns a result, otherwise a wrapper
 * of its own type. The IntPtr overload of DownCast is the one that reflective lookup binds to.
 * ElementsOfRefMatrix instead offers pointer conversion and Cast helpers that let the caller say
 * whether the wrapper owns the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Xml.Serialization;
using Occt;
using NativeHandles;
namespace Occt
{
    /// <summary>
    /// Wraps a native FEmTool_Curve, stored through its Standard_Transient base pointer.
    /// </summary>
    public unsafe class Curve: Standard_Transient
    {
        /// <summary>
        /// A C# pointer cast never changes the address, so the base receives the same pointer
        /// value.
        /// </summary>
        public unsafe Curve(FEmTool_Curve* instance): base((global::Standard_Transient*) instance)
        {
        }
        
        
        public Curve(NativeInit.InitMode init): base(init)
        {
        }
        
        /// <summary>
        /// Static and hidden with new, so the descriptor returned depends on the class named at the
        /// call site, not on the runtime type of any instance.
        /// </summary>
        public new static unsafe Occt.Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.FEmTool_Curve_get_type_descriptor());
            }
        }
        
        /// <summary>
        /// Returns null for a null pointer; otherwise offers the pointer to each subclass
        /// registered for Curve in map order and returns the first non-null result, or wraps it as
        /// a plain Curve when there is no entry or no subclass returns one.
        /// </summary>
        public new static unsafe Curve DownCast(FEmTool_Curve* val)
        {
            if (val == null)
                return null;
            
            Type resultType = typeof(Curve);
            
            // A type with no entry in the map skips straight to wrapping the pointer as Curve.
            if(classTree.subclassMap.ContainsKey(resultType))
            {
                foreach(Type dclassType in classTree.subclassMap[resultType])
                {
                    // Typed pointers cannot be stored in an object array, so the pointer is boxed
                    // as an IntPtr, which makes reflection bind to the subclass's IntPtr overload
                    // of DownCast.
                    object obj = dclassType.InvokeMember("DownCast",
                        BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null,
                        new object[] { new System.IntPtr(val) });
                    
                    if (obj != null)
                    {
                        // A returned object that does not derive from Curve would make this cast
                        // throw InvalidCastException.
                        return (Curve)obj;
                    }
                }
            }
            // Each call allocates a new wrapper, so two DownCasts of one pointer give distinct
            // managed objects.
            return new Curve(val);
        }
        
        
        public new static unsafe Curve DownCast(System.IntPtr val)
        {
            
            // IntPtr.Zero converts to a null pointer, so a zero handle also yields null.
            return DownCast((FEmTool_Curve*) val.ToPointer());
        }
    }
    
    /// <summary>
    /// Base wrapper for the criterion classes below; LinearFlexion, FEmTool_LinearJerk and
    /// FEmTool_LinearTension pass their pointers up through its pointer constructor.
    /// </summary>
    public unsafe class FEmTool_ElementaryCriterion: Standard_Transient
    {
        /// <summary>
        /// global:: selects the native struct, because the managed class inside Occt has the same
        /// name and would otherwise be chosen.
        /// </summary>
        public unsafe FEmTool_ElementaryCriterion(global::FEmTool_ElementaryCriterion* instance): base((global::Standard_Transient*) instance)
        {
        }
        
        
        public FEmTool_ElementaryCriterion(NativeInit.InitMode init): base(init)
        {
        }
        
        public new static unsafe Occt.Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.FEmTool_ElementaryCriterion_get_type_descriptor());
            }
        }
        
        /// <summary>
        /// For example, if the map lists LinearFlexion under this type, a non-null pointer is first
        /// handed to LinearFlexion.DownCast(IntPtr), whose shown code wraps any non-null pointer,
        /// so the result is a LinearFlexion rather than a plain criterion.
        /// </summary>
        public new static unsafe FEmTool_ElementaryCriterion DownCast(global::FEmTool_ElementaryCriterion* val)
        {
            if (val == null)
                return null;
            
            Type resultType = typeof(FEmTool_ElementaryCriterion);
            
            if(classTree.subclassMap.ContainsKey(resultType))
            {
                foreach(Type dclassType in classTree.subclassMap[resultType])
                {
                    // Each subclass DownCast shown here consults the map for its own type in turn,
                    // so registered levels are searched depth-first and the first non-null result
                    // ends the search.
                    object obj = dclassType.InvokeMember("DownCast",
                        BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null,
                        new object[] { new System.IntPtr(val) });
                    
                    if (obj != null)
                    {
                        return (FEmTool_ElementaryCriterion)obj;
                    }
                }
            }
            // Reached when nothing is registered under this type or every registered subclass
            // returned null.
            return new FEmTool_ElementaryCriterion(val);
        }
        
        
        public new static unsafe FEmTool_ElementaryCriterion DownCast(System.IntPtr val)
        {
            // A zero handle becomes a null pointer and therefore a null result.
            return DownCast((global::FEmTool_ElementaryCriterion*) val.ToPointer());
        }
    }
    
    public unsafe partial class ElementsOfRefMatrix: math_FunctionSet
    {
		/// <summary>
		/// Reinterprets a handle as the native matrix pointer without any type check, mapping
		/// IntPtr.Zero to null.
		/// </summary>
		public static FEmTool_ElementsOfRefMatrix* ToNative(IntPtr instancePtr)
        {
            if(instancePtr == IntPtr.Zero)
                return null;
            return (FEmTool_ElementsOfRefMatrix*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Wraps an existing native object; deleteOnFinalize is forwarded to the constructor, and
        /// MarshalAs U1 makes the flag a one-byte value for interop callers.
        /// </summary>
        public static ElementsOfRefMatrix Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new ElementsOfRefMatrix((FEmTool_ElementsOfRefMatrix*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Leaves ownership to the one-argument constructor's default.
        /// </summary>
        public static ElementsOfRefMatrix Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new ElementsOfRefMatrix((FEmTool_ElementsOfRefMatrix*)instance.ToPointer());
        }
        
        /// <summary>
        /// The clone shares the same native instance and does not deep-copy it. The clone does
        /// not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new ElementsOfRefMatrix((global::FEmTool_ElementsOfRefMatrix*)NativeInstance, false);
        }
        
    } // ElementsOfRefMatrix
    
    /// <summary>
    /// Criterion wrapper for native FEmTool_LinearFlexion, stored through the criterion base
    /// pointer.
    /// </summary>
    public unsafe class LinearFlexion: FEmTool_ElementaryCriterion
    {
        public unsafe LinearFlexion(FEmTool_LinearFlexion* instance): base((global::FEmTool_ElementaryCriterion*) instance)
        {
        }
        
        
        public LinearFlexion(NativeInit.InitMode init): base(init)
        {
        }
        
        public new static unsafe Occt.Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.FEmTool_LinearFlexion_get_type_descriptor());
            }
        }
        
        /// <summary>
        /// Can be reached directly or by reflection from FEmTool_ElementaryCriterion.DownCast;
        /// subclasses registered under LinearFlexion are tried before the pointer is wrapped here.
        /// </summary>
        public new static unsafe LinearFlexion DownCast(FEmTool_LinearFlexion* val)
        {
            if (val == null)
                return null;
            
            Type resultType = typeof(LinearFlexion);
            
            if(classTree.subclassMap.ContainsKey(resultType))
            {
                foreach(Type dclassType in classTree.subclassMap[resultType])
                {
                    object obj = dclassType.InvokeMember("DownCast",
                        BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null,
                        new object[] { new System.IntPtr(val) });
                    
                    if (obj != null)
                    {
                        return (LinearFlexion)obj;
                    }
                }
            }
            // Falls back to LinearFlexion when no registered subclass produced a wrapper.
            return new LinearFlexion(val);
        }
        
        
        public new static unsafe LinearFlexion DownCast(System.IntPtr val)
        {
            return DownCast((FEmTool_LinearFlexion*) val.ToPointer());
        }
    } // LinearFlexion
    
    /// <summary>
    /// Criterion wrapper for native FEmTool_LinearJerk, passed to the criterion base as an
    /// FEmTool_ElementaryCriterion pointer.
    /// </summary>
    public unsafe class FEmTool_LinearJerk: FEmTool_ElementaryCriterion
    {
        public unsafe FEmTool_LinearJerk(global::FEmTool_LinearJerk* instance): base((global::FEmTool_ElementaryCriterion*) instance)
        {
        }
        
        
        public FEmTool_LinearJerk(NativeInit.InitMode init): base(init)
        {
        }
        
        public new static unsafe Occt.Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.FEmTool_LinearJerk_get_type_descriptor());
            }
        }
        
        /// <summary>
        /// Same lookup as the other criteria: null gives null, registered subclasses of
        /// FEmTool_LinearJerk get the first try, then the pointer is wrapped as this type.
        /// </summary>
        public new static unsafe FEmTool_LinearJerk DownCast(global::FEmTool_LinearJerk* val)
        {
            if (val == null)
                return null;
            
            Type resultType = typeof(FEmTool_LinearJerk);
            
            if(classTree.subclassMap.ContainsKey(resultType))
            {
                foreach(Type dclassType in classTree.subclassMap[resultType])
                {
                    object obj = dclassType.InvokeMember("DownCast",
                        BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null,
                        new object[] { new System.IntPtr(val) });
                    
                    if (obj != null)
                    {
                        return (FEmTool_LinearJerk)obj;
                    }
                }
            }
            // Result when no registered subclass returned a wrapper.
            return new FEmTool_LinearJerk(val);
        }
        
        
        public new static unsafe FEmTool_LinearJerk DownCast(System.IntPtr val)
        {
            return DownCast((global::FEmTool_LinearJerk*) val.ToPointer());
        }
    }
    
    /// <summary>
    /// Criterion wrapper for native FEmTool_LinearTension, sharing the criterion base constructor.
    /// </summary>
    public unsafe class FEmTool_LinearTension: FEmTool_ElementaryCriterion
    {
        public unsafe FEmTool_LinearTension(global::FEmTool_LinearTension* instance): base((global::FEmTool_ElementaryCriterion*) instance)
        {
        }
        
        
        public FEmTool_LinearTension(NativeInit.InitMode init): base(init)
        {
        }
        
        public new static unsafe Occt.Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.FEmTool_LinearTension_get_type_descriptor());
            }
        }
        
        /// <summary>
        /// Null yields null; otherwise subclasses registered under FEmTool_LinearTension are asked
        /// first, in map order.
        /// </summary>
        public new static unsafe FEmTool_LinearTension DownCast(global::FEmTool_LinearTension* val)
        {
            if (val == null)
                return null;
            
            Type resultType = typeof(FEmTool_LinearTension);
            
            if(classTree.subclassMap.ContainsKey(resultType))
            {
                foreach(Type dclassType in classTree.subclassMap[resultType])
                {
                    object obj = dclassType.InvokeMember("DownCast",
                        BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null,
                        new object[] { new System.IntPtr(val) });
                    
                    if (obj != null)
                    {
                        return (FEmTool_LinearTension)obj;
                    }
                }
            }
            // Wraps the pointer as FEmTool_LinearTension when no registered subclass returned one.
            return new FEmTool_LinearTension(val);
        }
        
        
        public new static unsafe FEmTool_LinearTension DownCast(System.IntPtr val)
        {
            return DownCast((global::FEmTool_LinearTension*) val.ToPointer());
        }
    }
    
    /// <summary>
    /// Base wrapper for sparse-matrix objects; ProfileMatrix derives from it and passes its pointer
    /// up through this constructor.
    /// </summary>
    public unsafe class FEmTool_SparseMatrix: Standard_Transient
    {
        public unsafe FEmTool_SparseMatrix(global::FEmTool_SparseMatrix* instance): base((global::Standard_Transient*) instance)
        {
        }
        
        
        public FEmTool_SparseMatrix(NativeInit.InitMode init): base(init)
        {
        }
        
        public new static unsafe Occt.Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.FEmTool_SparseMatrix_get_type_descriptor());
            }
        }
        
        /// <summary>
        /// Returns null for a null pointer, the first non-null wrapper from a registered subclass,
        /// or else a new FEmTool_SparseMatrix.
        /// </summary>
        public new static unsafe FEmTool_SparseMatrix DownCast(global::FEmTool_SparseMatrix* val)
        {
            if (val == null)
                return null;
            
            Type resultType = typeof(FEmTool_SparseMatrix);
            
            if(classTree.subclassMap.ContainsKey(resultType))
            {
                foreach(Type dclassType in classTree.subclassMap[resultType])
                {
                    object obj = dclassType.InvokeMember("DownCast",
                        BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null,
                        new object[] { new System.IntPtr(val) });
                    
                    if (obj != null)
                    {
                        return (FEmTool_SparseMatrix)obj;
                    }
                }
            }
            // Fallback wrapper of the base matrix type.
            return new FEmTool_SparseMatrix(val);
        }
        
        
        public new static unsafe FEmTool_SparseMatrix DownCast(System.IntPtr val)
        {
            return DownCast((global::FEmTool_SparseMatrix*) val.ToPointer());
        }
    }

    /// <summary>
    /// Wraps a native FEmTool_ProfileMatrix as a kind of sparse matrix.
    /// </summary>
    public unsafe class ProfileMatrix: FEmTool_SparseMatrix
    {
        /// <summary>
        /// The pointer is cast to the sparse-matrix base without changing its address.
        /// </summary>
        public unsafe ProfileMatrix(FEmTool_ProfileMatrix* instance): base((global::FEmTool_SparseMatrix*) instance)
        {
        }
        
        
        public ProfileMatrix(NativeInit.InitMode init): base(init)
        {
        }
        
        public new static unsafe Occt.Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.FEmTool_ProfileMatrix_get_type_descriptor());
            }
        }
        
        /// <summary>
        /// Can be reached directly or by reflection from FEmTool_SparseMatrix.DownCast; subclasses
        /// registered under ProfileMatrix are tried before this type wraps the pointer.
        /// </summary>
        public new static unsafe ProfileMatrix DownCast(FEmTool_ProfileMatrix* val)
        {
            if (val == null)
                return null;
            
            Type resultType = typeof(ProfileMatrix);
            
            if(classTree.subclassMap.ContainsKey(resultType))
            {
                foreach(Type dclassType in classTree.subclassMap[resultType])
                {
                    object obj = dclassType.InvokeMember("DownCast",
                        BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null,
                        new object[] { new System.IntPtr(val) });
                    
                    if (obj != null)
                    {
                        return (ProfileMatrix)obj;
                    }
                }
            }
            return new ProfileMatrix(val);
        }
        
        
        public new static unsafe ProfileMatrix DownCast(System.IntPtr val)
        {
            // IntPtr.Zero becomes null here and so returns null.
            return DownCast((FEmTool_ProfileMatrix*) val.ToPointer());
        }
    }

}
