/*
 * Wraps a native 2D vector object reached through Transient. Each setter and in-place operation
 * passes that pointer, plus any converted argument, to a Module1 function. It then calls
 * GC.KeepAlive, so the wrapper cannot be finalized during the native call. Compound-assignment
 * helpers change the left operand in place, while the binary operators return the result of Added,
 * Subtracted, Divided or Crossed. DownCast maps a native pointer to a registered .NET subclass
 * when one accepts it.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
	public partial class Geom2d_VectorWithMagnitude : Geom2d_Vector
	{
		[CLSCompliant(false)]
		
		public unsafe Geom2d_VectorWithMagnitude(global::Geom2d_VectorWithMagnitude* instance)
			: base((global::Geom2d_Vector*) instance)
		{
		}
		
		public Geom2d_VectorWithMagnitude(NativeInit.InitMode init)
			: base(init)
		{
		}
		
		/// <summary>
		/// Converts the native descriptor from bwft through _ToNET on every read.
		/// </summary>
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				object cref = Module1._ToNET(Module1.bwft());
				return (Standard_Type) cref;
			}
		}
		
		/// <summary>
		/// A null pointer gives null. Otherwise each subclass registered for this type is asked in
		/// turn through its public static DownCast(IntPtr).
		/// </summary>
		public static unsafe Geom2d_VectorWithMagnitude DownCast([CLSCompliant(false)] global::Geom2d_VectorWithMagnitude* val)
		{
			if (val == null)
				return null;
			System.Type key = typeof(Geom2d_VectorWithMagnitude);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(key))
			{
				foreach (System.Type current in Standard_Transient.classTree.subclassMap[key])
				{
					object[] objArray = new object[1] { new IntPtr((void*) val) };
					object result = current.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, (System.Reflection.Binder)null, (object)null, objArray);
					// The first subclass returning non-null wins, so the order of the registered
					// list matters.
					if (result != null)
						return (Geom2d_VectorWithMagnitude) result;
				}
			}
			// When no registered subclass claims the pointer, it is wrapped as this type.
			return new Geom2d_VectorWithMagnitude(val);
		}
		
		public static unsafe Geom2d_VectorWithMagnitude DownCast([CLSCompliant(false)] IntPtr val)
		{
			// IntPtr.Zero becomes a null pointer, so this overload also returns null.
			return Geom2d_VectorWithMagnitude.DownCast((global::Geom2d_VectorWithMagnitude*) val.ToPointer());
		}
        
        public unsafe void SetCoord(double X, double Y)
        {
            Module1.bwfr((this).Transient,(X), (Y));
            GC.KeepAlive((this));
        }

        public unsafe void SetVec2d(gp_Vec2d V)
        {
            global::Geom2d_VectorWithMagnitude* cppPtr = (this).Transient;
            // V is converted to a native gp_Vec2d before the call.
            global::gp_Vec2d* nPtr = global::Occt.Module1._ToCPP((gp_Vec2d)(V));
            Module1.bwfq((cppPtr),(nPtr));
            GC.KeepAlive((this));
        }

        public unsafe void SetX(double X)
        {
            Module1.bwfp((this).Transient,(X));
            GC.KeepAlive((this));
        }

        public unsafe void SetY(double Y)
        {
            Module1.bwfo((this).Transient,(Y));
            GC.KeepAlive((this));
        }

        /// <summary>
        /// Changes _This in place through Add; operator + instead returns the object from Added.
        /// </summary>
        [SpecialName]
		public static void  op_AdditionAssignment(Geom2d_VectorWithMagnitude _This,Geom2d_Vector Other)  
		{
		    (_This).Add((Other));
		}

        public static  Geom2d_VectorWithMagnitude operator +(Geom2d_VectorWithMagnitude _This,Geom2d_Vector Other)  
		{
		    return (_This).Added((Other));
		}

        /// <summary>
        /// Returns the double produced by Crossed.
        /// </summary>
        public static double operator ^(Geom2d_VectorWithMagnitude _This,Geom2d_Vector Other)  
		{
		    return (_This).Crossed((Other));
		}
        
        public unsafe void  Divide(double Scalar)
        {
            Module1.bwfy((this).Transient,(Scalar));
            GC.KeepAlive((this));
        }

        /// <summary>
        /// Same native call as Divide, so _This is changed in place rather than copied.
        /// </summary>
        [SpecialName]
		public static unsafe void  op_DivisionAssignment(Geom2d_VectorWithMagnitude _This,double Scalar)  
		{
		    Module1.bwfy((_This).Transient,(Scalar));
            GC.KeepAlive((_This));
		}

        public static  Geom2d_VectorWithMagnitude operator /(Geom2d_VectorWithMagnitude _This,double Scalar)  
		{
		    return (_This).Divided((Scalar));
		}

        public unsafe void  Multiply(double Scalar)
        {
            Module1.bwfw((this).Transient,(Scalar));
            GC.KeepAlive((this));
        }

        /// <summary>
        /// Scales _This in place with the same call as Multiply.
        /// </summary>
        [SpecialName]
		public static unsafe void  op_MultiplicationAssignment(Geom2d_VectorWithMagnitude _This,double Scalar)  
		{
		    Module1.bwfw((_This).Transient,(Scalar));
            GC.KeepAlive((_This));
		}
        
        public unsafe void  Normalize()
        {
            Module1.bwfm((this).Transient);
            GC.KeepAlive((this));
        }

        [SpecialName]
		public static void  op_SubtractionAssignment(Geom2d_VectorWithMagnitude _This,Geom2d_Vector Other)  
		{
		    (_This).Subtract((Other));
		}

        public static  Geom2d_VectorWithMagnitude operator -(Geom2d_VectorWithMagnitude _This,Geom2d_Vector Other)  
		{
		    return (_This).Subtracted((Other));
		}
	}
}
