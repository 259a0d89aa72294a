using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using System.Xml.Schema;
using System.Xml.Serialization;


namespace Occt
{
	//Occt.gp_Sphere
	public partial class gp_Sphere : NativeHandles.NativeSphere
	{
		
		
		/// <summary>
		/// A zero pointer maps to a null native pointer. Any other value is reinterpreted as-is,
		/// with no check that it refers to a sphere.
		/// </summary>
		public new static unsafe global::gp_Sphere* To(IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
			{
				return null;
			}
			return ((global::gp_Sphere*)(void*)instancePtr);
		}
		
		/// <summary>
		/// A zero pointer yields no wrapper instead of a wrapper around null. The flag decides
		/// whether disposing this wrapper frees the native sphere.
		/// </summary>
		public new static unsafe global::Occt.gp_Sphere Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == (System.IntPtr.Zero))
			{
				return null;
			}
			return new gp_Sphere(((global::gp_Sphere*)(void*)instance), deleteOnFinalize);
		}
		
		/// <summary>
		/// A zero pointer yields null. Any other value is wrapped through the single-argument
		/// constructor.
		/// </summary>
		public new static unsafe global::Occt.gp_Sphere Cast(System.IntPtr instance)
		{
			if (instance == (System.IntPtr.Zero))
			{
				return null;
			}
			return new gp_Sphere(((global::gp_Sphere*)(void*)instance));
		}
		
		/// <summary>
		/// The new wrapper is built from the same native pointer.
		/// </summary>
		public override unsafe object Clone()
		{
			return new gp_Sphere(NativeInstance, false);
		}
		
		
		/// <summary>
		/// Computes the sphere area.
		/// </summary>
		/// <returns>
		/// A <see cref="double" />
		/// </returns>
		public unsafe double Area
		{
			get {
				double radius = NativeInstance->radius;
				// The constant is 4π, so the area is 4πr². For example, radius 2 gives about
				// 50.27.
				double result = ((radius * 12.566370614359172) * radius);
				System.GC.KeepAlive(this);
				return result;
			}
		}
		
		/// <summary>
		/// Reverses the U parametrization of the sphere.
		/// </summary>
		/// <returns>
		/// A <see cref="System.Void" />
		/// </returns>
		public unsafe void UReverse()
		{
			// The X direction of the local frame is negated in place, which reverses the U
			// parametrization. The main axis is left untouched.
			global::gp_XYZ* ptr = (global::gp_XYZ*)(&NativeInstance->pos._xDirection);
			ptr->x = -ptr->x;
			ptr->y = -ptr->y;
			ptr->z = -ptr->z;
			// This keeps the wrapper reachable until the native writes finish, so a finalizer
			// cannot free the memory while it is still being written.
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Reverses the V parametrization of the sphere.
		/// </summary>
		/// <returns>
		/// A <see cref="System.Void" />
		/// </returns>
		public unsafe void VReverse()
		{
			// The Y direction is negated in place, which reverses the V parametrization.
			global::gp_XYZ* ptr = (global::gp_XYZ*)(&NativeInstance->pos._yDirection);
			ptr->x = -ptr->x;
			ptr->y = -ptr->y;
			ptr->z = -ptr->z;
			System.GC.KeepAlive(this);
		}
		
		/// <returns>
		/// A <see cref="bool" />
		/// </returns>
		public unsafe bool Direct
		{
			[return: MarshalAsAttribute(UnmanagedType.U1)]
			get {
				bool result = Module1.aotg(((global::gp_Ax3*)NativeInstance));
				System.GC.KeepAlive(this);
				return result;
			}
		}
		
		/// <returns>
		/// A <see cref="global::Occt.gp_Pnt" />
		/// </returns>
		public unsafe global::Occt.gp_Pnt Location
		{
			get {
				gp_Pnt result = Module1._ToNET(((global::gp_Pnt*)NativeInstance));
				System.GC.KeepAlive(this);
				return result;
			}
		}
		
		/// <summary>
		/// Returns the local cood syst. of the sphere
		/// </summary>
		/// <returns>
		/// A <see cref="global::Occt.gp_Ax3" />
		/// </returns>
		public unsafe global::Occt.gp_Ax3 Position
		{
			get {
				gp_Ax3 result = Module1._ToNET(((global::gp_Ax3*)NativeInstance));
				System.GC.KeepAlive(this);
				return result;
			}
		}
		
		/// <summary>
		/// Returns or sets the radius of the sphere.
		/// </summary>
		/// <returns>
		/// A <see cref="double" />
		/// </returns>
		public unsafe double Radius {
			get {
				double result = NativeInstance->radius;
				System.GC.KeepAlive(this);
				return result;
			}
			set {
				// The new radius goes through a native call rather than a direct field write.
				Module1.bpmo(NativeInstance, value);
				System.GC.KeepAlive(this);
			}
		}
		
		/// <summary>
		/// Computes the sphere volume.
		/// </summary>
		/// <returns>
		/// A <see cref="double" />
		/// </returns>
		public unsafe double Volume
		{
			get {
				double radius = NativeInstance->radius;
				// The volume is 4πr³ / 3. For example, radius 3 gives about 113.10.
				double result = ((((radius * 12.566370614359172) * radius) * radius) / 3);
				System.GC.KeepAlive(this);
				return result;
			}
		}
		
		/// <summary>
		///  Performs the symmetrical transformation of a sphere with respect to an axis
		/// placement which is the axis of the symmetry.
		/// The axis placement defines the symmetry plane in case of symmetry axis 2d,
		/// and lace on axis in case of axis1d
		/// </summary>
		/// <param name="A2" cref="global::Occt.gp_Ax2">
		/// A <see cref="global::Occt.gp_Ax2" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Void" />
		/// </returns>
		public unsafe void Mirror(global::Occt.gp_Ax2 A2)
		{
			Module1.byzz(NativeInstance, Module1._ToCPP(A2));
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		///  Performs the symmetrical transformation of a sphere with respect to an axis
		/// placement which is the axis of the symmetry.
		/// The axis placement defines the symmetry plane in case of symmetry axis 2d,
		/// and lace on axis in case of axis1d
		/// </summary>
		/// <param name="A1" cref="global::Occt.gp_Ax1">
		/// A <see cref="global::Occt.gp_Ax1" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Void" />
		/// </returns>
		public unsafe void Mirror(global::Occt.gp_Ax1 A1)
		{
			Module1.byzz(NativeInstance, Module1._ToCPP(A1));
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		///  Performs the symmetrical transformation of a sphere with respect to an axis
		/// placement which is the axis of the symmetry.
		/// The axis placement defines the symmetry plane in case of symmetry axis 2d,
		/// and lace on axis in case of axis1d
		/// </summary>
		/// <param name="P" cref="global::Occt.gp_Pnt">
		/// A <see cref="global::Occt.gp_Pnt" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Void" />
		/// </returns>
		public unsafe void Mirror(global::Occt.gp_Pnt P)
		{
			Module1.byzz(NativeInstance, Module1._ToCPP(P));
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		///  Rotates a sphere. A1 is the axis of the rotation.
		/// Ang is the angular value of the rotation in radians
		/// </summary>
		/// <param name="A1" cref="global::Occt.gp_Ax1">
		/// A <see cref="global::Occt.gp_Ax1" />
		/// </param>
		/// <param name="Ang" cref="System.Double">
		/// A <see cref="System.Double" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Void" />
		/// </returns>
		public unsafe void Rotate(global::Occt.gp_Ax1 A1, double Ang)
		{
			Module1.bhdp(((global::gp_Ax3*)NativeInstance), Module1._ToCPP(A1), Ang);
			System.GC.KeepAlive(this);
		}
		
		
		
		/// <summary>
		/// Scales a sphere. S is the scaling value.
		/// </summary>
		/// <param name="P" cref="global::Occt.gp_Pnt">
		/// A <see cref="global::Occt.gp_Pnt" />
		/// </param>
		/// <param name="S" cref="System.Double">
		/// A <see cref="System.Double" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Void" />
		/// </returns>
		public unsafe void Scale(global::Occt.gp_Pnt P, double S)
		{
			// The pointer is read once, and the same instance is used both for the placement scale
			// and for the radius update.
			global::gp_Sphere* _NativeInstance = NativeInstance;
			Module1.bhdq(((global::gp_Ax3*)_NativeInstance), Module1._ToCPP(P), S);
			// The scale is applied to the axis placement first and then to the radius. A negative
			// S would leave a negative radius, so it is flipped back. For example, radius 2 with S
			// = -3 gives -6 and is stored as 6.
			double _tmp_0_result = (S * _NativeInstance->radius);
			_NativeInstance->radius = _tmp_0_result;
			// Only the sign is corrected here; S = 0 leaves a zero radius.
			if (_tmp_0_result < 0)
			{
				_NativeInstance->radius = -_tmp_0_result;
			}
			System.GC.KeepAlive(this);
		}
		
		
		/// <summary>
		/// Transforms a sphere with the transformation T.
		/// </summary>
		/// <param name="T" cref="global::Occt.gp_Trsf">
		/// A <see cref="global::Occt.gp_Trsf" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Void" />
		/// </returns>
		public unsafe void Transform(global::Occt.gp_Trsf T)
		{
			Module1.bhkq(NativeInstance, Module1._ToCPP(T));
			System.GC.KeepAlive(this);
		}
		
		
		/// <summary>
		///  Translates a sphere from the point P1 to the point P2.
		/// </summary>
		/// <param name="P1" cref="global::Occt.gp_Pnt">
		/// A <see cref="global::Occt.gp_Pnt" />
		/// </param>
		/// <param name="P2" cref="global::Occt.gp_Pnt">
		/// A <see cref="global::Occt.gp_Pnt" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Void" />
		/// </returns>
		public unsafe void Translate(global::Occt.gp_Pnt P1, global::Occt.gp_Pnt P2)
		{
			Module1.bhds(((global::gp_Ax3*)NativeInstance), Module1._ToCPP(P1), Module1._ToCPP(P2));
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Translates a sphere in the direction of the vector V.
		/// The magnitude of the translation is the vector's magnitude.
		/// </summary>
		/// <param name="V" cref="global::Occt.gp_Vec">
		/// A <see cref="global::Occt.gp_Vec" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Void" />
		/// </returns>
		public unsafe void Translate(global::Occt.gp_Vec V)
		{
			// The vector is added to the location component by component, directly in native
			// memory. Directions and radius stay as they are.
			global::gp_Sphere* _NativeInstance = NativeInstance;
			global::gp_XYZ* ptr = ((global::gp_XYZ*)Module1._ToCPP(V));
			_NativeInstance->pos.loc.x = (ptr->x + _NativeInstance->pos.loc.x);
			_NativeInstance->pos.loc.y = (ptr->y + _NativeInstance->pos.loc.y);
			_NativeInstance->pos.loc.z = (ptr->z + _NativeInstance->pos.loc.z);
			System.GC.KeepAlive(this);
		}
	}
}

namespace NativeHandles
{
	//NativeHandles.TorusHandleBase
	public abstract class TorusHandleBase : System.IDisposable, System.ICloneable
	{
		
		[XmlIgnore()]
		protected unsafe global::gp_Torus* _NativeInstance;
		
		[XmlIgnore()]
		protected bool _DeleteOnFinalize;
		
		/// <param name="instance" cref="global::gp_Torus">
		/// A <see cref="global::gp_Torus" />
		/// </param>
		/// <param name="deleteOnFinalize" cref="System.Boolean">
		/// A <see cref="System.Boolean" />
		/// </param>
		public unsafe TorusHandleBase(global::gp_Torus* instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// With this flag false, releasing the wrapper only drops the pointer and never frees
			// the native memory.
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <param name="instance" cref="global::gp_Torus">
		/// A <see cref="global::gp_Torus" />
		/// </param>
		public unsafe TorusHandleBase(global::gp_Torus* instance)
		{
			this._NativeInstance = instance;
			// Without a flag, the wrapper takes ownership and frees the instance on release.
			this._DeleteOnFinalize = true;
		}
		
		/// <summary>
		/// This runs at most once per pointer. Afterwards the pointer is null, so IsDisposed is
		/// true and a second call does nothing. Clearing the flag stops a later release from
		/// deleting anything.
		/// </summary>
		private unsafe void ReleaseInstance()
		{
			if (!this.IsDisposed)
			{
				if (this._DeleteOnFinalize)
				{
					this.DeleteInstance();
				}
				this._DeleteOnFinalize = false;
				this._NativeInstance = null;
			}
		}
		
		/// <param name="instance" cref="global::gp_Torus">
		/// A <see cref="global::gp_Torus" />
		/// </param>
		public unsafe void SetInstance(global::gp_Torus* instance)
		{
			// The current instance is deleted, when this wrapper owns it and the new pointer
			// differs, before the new pointer is stored, so the old one is never left
			// unreferenced.
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
			this._NativeInstance = instance;
		}
		
		[Browsable(false)]
		[XmlIgnore()]
		public unsafe System.IntPtr NativeInstancePtr {
			get {
				// A null native pointer comes back as IntPtr.Zero.
				IntPtr result = new IntPtr(((void*)this._NativeInstance));
				System.GC.KeepAlive(this);
				return result;
			}
			set {
				global::gp_Torus* ptr;
				if (value == (System.IntPtr.Zero))
				{
					ptr = null;
				}
				else
				{
					ptr = ((global::gp_Torus*)(void*)value);
				}
				// A replacement deletes the current instance first, when this wrapper owns it and
				// the new pointer differs, the same way SetInstance does. Assigning IntPtr.Zero
				// therefore frees the instance, when this wrapper owns it, and leaves the wrapper
				// disposed.
				if (this._DeleteOnFinalize && ptr != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = ptr;
				System.GC.KeepAlive(this);
			}
		}
		
		public static unsafe global::gp_Torus* To(IntPtr intPtr)
		{
			if (intPtr == System.IntPtr.Zero)
			{
				return null;
			}
			return ((global::gp_Torus*)(void*)intPtr);
		}
		
		/// <returns>
		/// A <see cref="System.Object" />
		/// </returns>
		public virtual object Clone()
		{
			// Subclasses that support copying must override this, because the base version returns
			// null.
			return null;
		}
		
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		[Browsable(false)]
		[XmlIgnore()]
		public virtual bool IsNULL {
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get {
				return this.IsDisposed;
			}
		}
		
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		[Browsable(false)]
		[XmlIgnore()]
		public virtual unsafe bool IsDisposed {
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get {
				int num;
				// The handle counts as disposed whenever the native pointer is null, including a
				// wrapper that was built around null.
				if ((this != null) && (this._NativeInstance != null))
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				return ((byte)num != 0);
			}
		}
		
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		[Browsable(false)]
		[XmlIgnore()]
		public unsafe bool DeleteOnFinalize {
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get {
				return this._DeleteOnFinalize;
			}
			[param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			set {
				this._DeleteOnFinalize = value;
			}
		}

		public enum InitMode
		{
			Uninitialized,
		}
		
		/// <param name="obj" cref="System.Object">
		/// A <see cref="System.Object" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			// Equality means the same native address. Two wrappers around one instance are equal
			// even if they are separate objects.
			if (object.ReferenceEquals(null, obj))
			{
				System.GC.KeepAlive(this);
				return false;
			}
			else if (base.GetType().IsInstanceOfType(obj))
			{
				System.GC.KeepAlive(this);
				return ((byte)((_NativeInstance == ((TorusHandleBase)obj)._NativeInstance) ? 1 : 0) != 0);
			}
			else
			{
				return false;
			}
		}
		
		/// <returns>
		/// A <see cref="System.Int32" />
		/// </returns>
		public override unsafe int GetHashCode()
		{
			// The hash is the pointer truncated to 32 bits. It stays consistent with Equals,
			// because equal wrappers share an address.
			return unchecked((int)((void*)_NativeInstance));
		}
		
		protected virtual void DeleteInstance()
		{
			// Concrete handles must override this to free their native memory. Otherwise any
			// release of an owned instance throws.
			throw new System.Exception("必须自己实现销毁内存!");
		}
		
		/// <param name="disposing" cref="System.Boolean">
		/// A <see cref="System.Boolean" />
		/// </param>
		[HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			this.ReleaseInstance();
		}
		
		public void Dispose()
		{
			// Releasing happens first and the finalizer is suppressed afterwards, so the native
			// memory is freed exactly once.
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}

		~TorusHandleBase()
		{
			this.Dispose(false);
		}
	}
}
namespace NativeHandles
{
	//NativeHandles.OwnedTorusHandle
	public abstract partial class OwnedTorusHandle : TorusHandleBase
	{
		
		/// <summary>
		/// A null pointer is skipped, and the field is cleared after freeing, so repeated calls
		/// cannot free the same memory twice.
		/// </summary>
		protected unsafe override void DeleteInstance()
		{
			global::gp_Torus* ptr = this._NativeInstance;
			if (ptr != null)
			{
				Module1.bpiv(((void*)ptr));
				this._NativeInstance = null;
			}
		}
	}
}

namespace Occt
{
	//Occt.gp_Torus
	public partial class gp_Torus : NativeHandles.OwnedTorusHandle
	{
		
		/// <summary>
		/// A zero pointer maps to null. Any other value is reinterpreted as a torus without any
		/// check.
		/// </summary>
		public new static unsafe global::gp_Torus* To(IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
			{
				return null;
			}
			return ((global::gp_Torus*)(void*)instancePtr);
		}
		
		/// <summary>
		/// A zero pointer yields null. The flag decides whether this wrapper frees the native
		/// torus.
		/// </summary>
		public new static unsafe global::Occt.gp_Torus Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == (System.IntPtr.Zero))
			{
				return null;
			}
			return new gp_Torus(((global::gp_Torus*)(void*)instance), deleteOnFinalize);
		}
		
		/// <summary>
		/// A zero pointer yields null. Any other value is wrapped through the single-argument
		/// constructor.
		/// </summary>
		public new static unsafe global::Occt.gp_Torus Cast(System.IntPtr instance)
		{
			if (instance == (System.IntPtr.Zero))
			{
				return null;
			}
			return new gp_Torus(((global::gp_Torus*)(void*)instance));
		}
		
		/// <summary>
		/// The new wrapper is built from the same native pointer.
		/// </summary>
		public override unsafe object Clone()
		{
			return new gp_Torus(NativeInstance, false);
		}
		/// <summary>
		/// Computes the torus area.
		/// </summary>
		/// <returns>
		/// A <see cref="double" />
		/// </returns>
		public unsafe double Area
		{
			get {
				global::gp_Torus* _NativeInstance = NativeInstance;
				// The area is 4π² · r · R, and the constant is 4π². For example, minor 1 and major
				// 3 give about 118.44.
				double result = (((_NativeInstance->minorRadius * 39.47841760435743) * _NativeInstance->majorRadius));
				System.GC.KeepAlive(this);
				return result;
			}
		}
		
		/// <summary>
		/// Reverses the U parametrization of the torus.
		/// </summary>
		/// <returns>
		/// A <see cref="System.Void" />
		/// </returns>
		public unsafe void UReverse()
		{
			// The X direction is negated in place, which reverses the U parametrization of the
			// torus.
			global::gp_XYZ* ptr = (global::gp_XYZ*)(&NativeInstance->pos._xDirection);
			ptr->x = -ptr->x;
			ptr->y = -ptr->y;
			ptr->z = -ptr->z;
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Reverses the V parametrization of the torus.
		/// </summary>
		/// <returns>
		/// A <see cref="System.Void" />
		/// </returns>
		public unsafe void VReverse()
		{
			// The Y direction is negated in place, which reverses the V parametrization of the
			// torus.
			global::gp_XYZ* ptr = (global::gp_XYZ*)(&NativeInstance->pos._yDirection);
			ptr->x = -ptr->x;
			ptr->y = -ptr->y;
			ptr->z = -ptr->z;
			System.GC.KeepAlive(this);
		}
		
		/// <returns>
		/// A <see cref="bool" />
		/// </returns>
		public unsafe bool Direct
		{
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get {
				bool result = Module1.aotg(((global::gp_Ax3*)NativeInstance));
				System.GC.KeepAlive(this);
				return result;
			}
		}
		
		/// <summary>
		/// Returns the axis of the torus
		/// </summary>
		/// <returns>
		/// A <see cref="global::Occt.gp_Ax1" />
		/// </returns>
		public unsafe global::Occt.gp_Ax1 Axis
		{
			get {
				gp_Ax1 result = Module1._ToNET(((global::gp_Ax1*)NativeInstance));
				System.GC.KeepAlive(this);
				return result;
			}
		}
		
		/// <returns>
		/// A <see cref="global::Occt.gp_Pnt" />
		/// </returns>
		public unsafe global::Occt.gp_Pnt Location
		{
			get {
				gp_Pnt result = Module1._ToNET(((global::gp_Pnt*)NativeInstance));
				System.GC.KeepAlive(this);
				return result;
			}
		}
		
		/// <summary>
		/// Returns the local coord syst. of the torus
		/// </summary>
		/// <returns>
		/// A <see cref="global::Occt.gp_Ax3" />
		/// </returns>
		public unsafe global::Occt.gp_Ax3 Position
		{
			get {
				gp_Ax3 result = Module1._ToNET(((global::gp_Ax3*)NativeInstance));
				System.GC.KeepAlive(this);
				return result;
			}
		}
		
		/// <summary>
		/// Sets the major radius of the torus.
		/// </summary>
		/// <returns>
		/// A <see cref="double" />
		/// </returns>
		public unsafe double MajorRadius {
			get {
				double result = NativeInstance->majorRadius;
				System.GC.KeepAlive(this);
				return result;
			}
			set {
				// The new major radius goes through a native call rather than a direct field
				// write.
				Module1.bpmq(NativeInstance, value);
				System.GC.KeepAlive(this);
			}
		}
		
		/// <summary>
		/// Sets the minor radius of the torus.
		/// </summary>
		/// <returns>
		/// A <see cref="double" />
		/// </returns>
		public unsafe double MinorRadius {
			get {
				double result = NativeInstance->minorRadius;
				System.GC.KeepAlive(this);
				return result;
			}
			set {
				// The new minor radius goes through a native call rather than a direct field
				// write.
				Module1.bpmr(NativeInstance, value);
				System.GC.KeepAlive(this);
			}
		}
		
		/// <summary>
		/// Computes the torus volume.
		/// </summary>
		/// <returns>
		/// A <see cref="double" />
		/// </returns>
		public unsafe double Volume
		{
			get {
				global::gp_Torus* _NativeInstance = NativeInstance;
				double minorRadius = _NativeInstance->minorRadius;
				// The volume is (π r²) · (2π R). For example, minor 1 and major 3 give about
				// 59.22.
				double result = ((((minorRadius * 3.141592653589793) * minorRadius) * (_NativeInstance->majorRadius * 6.283185307179586)));
				System.GC.KeepAlive(this);
				return result;
			}
		}
		
		/// <summary>
		///  Performs the symmetrical transformation of a torus with respect to an axis
		/// placement which is the axis of the symmetry.
		/// The axis placement defines the symmetry plane in case of symmetry axis 2d,
		/// and lace on axis in case of axis1d
		/// </summary>
		/// <param name="A2" cref="global::Occt.gp_Ax2">
		/// A <see cref="global::Occt.gp_Ax2" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Void" />
		/// </returns>
		public unsafe void Mirror(global::Occt.gp_Ax2 A2)
		{
			Module1.bzab(NativeInstance, Module1._ToCPP(A2));
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		///  Performs the symmetrical transformation of a torus with respect to an axis
		/// placement which is the axis of the symmetry.
		/// The axis placement defines the symmetry plane in case of symmetry axis 2d,
		/// and lace on axis in case of axis1d
		/// </summary>
		/// <param name="A1" cref="global::Occt.gp_Ax1">
		/// A <see cref="global::Occt.gp_Ax1" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Void" />
		/// </returns>
		public unsafe void Mirror(global::Occt.gp_Ax1 A1)
		{
			Module1.bzab(NativeInstance, Module1._ToCPP(A1));
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		///  Performs the symmetrical transformation of a torus with respect to an axis
		/// placement which is the axis of the symmetry.
		/// The axis placement defines the symmetry plane in case of symmetry axis 2d,
		/// and lace on axis in case of axis1d
		/// </summary>
		/// <param name="P" cref="global::Occt.gp_Pnt">
		/// A <see cref="global::Occt.gp_Pnt" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Void" />
		/// </returns>
		public unsafe void Mirror(global::Occt.gp_Pnt P)
		{
			Module1.bzab(NativeInstance, Module1._ToCPP(P));
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		///  Rotates a torus. A1 is the axis of the rotation.
		/// Ang is the angular value of the rotation in radians
		/// </summary>
		/// <param name="A1" cref="global::Occt.gp_Ax1">
		/// A <see cref="global::Occt.gp_Ax1" />
		/// </param>
		/// <param name="Ang" cref="System.Double">
		/// A <see cref="System.Double" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Void" />
		/// </returns>
		public unsafe void Rotate(global::Occt.gp_Ax1 A1, double Ang)
		{
			Module1.bhdp(((global::gp_Ax3*)NativeInstance), Module1._ToCPP(A1), Ang);
			System.GC.KeepAlive(this);
		}
		
		
		/// <summary>
		/// Scales a torus. S is the scaling value. The absolute
		/// value of S is used to scale the torus
		/// </summary>
		/// <param name="P" cref="global::Occt.gp_Pnt">
		/// A <see cref="global::Occt.gp_Pnt" />
		/// </param>
		/// <param name="S" cref="System.Double">
		/// A <see cref="System.Double" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Void" />
		/// </returns>
		public unsafe void Scale(global::Occt.gp_Pnt P, double S)
		{
			// The pointer is read once, and both the placement scale and the radius updates use
			// the same instance.
			global::gp_Torus* _NativeInstance = NativeInstance;
			Module1.bhdq(((global::gp_Ax3*)_NativeInstance), Module1._ToCPP(P), S);
			double _tmp_0_result;
			// Both radii are multiplied by |S|, so a negative factor never produces a negative
			// radius. For example, major 10 and minor 2 with S = -0.5 become 5 and 1. S = 0
			// collapses both radii to zero.
			if (S >= 0.0)
			{
				_tmp_0_result = S;
				_NativeInstance->majorRadius = (_NativeInstance->majorRadius * _tmp_0_result);
				_NativeInstance->minorRadius = (_NativeInstance->minorRadius * _tmp_0_result);
			}
			else
			{
				_tmp_0_result = -S;
				_NativeInstance->majorRadius = (_NativeInstance->majorRadius * _tmp_0_result);
				_NativeInstance->minorRadius = (_NativeInstance->minorRadius * _tmp_0_result);
			}
			System.GC.KeepAlive(this);
		}
		
		
		/// <summary>
		/// Transforms a torus with the transformation T.
		/// </summary>
		/// <param name="T" cref="global::Occt.gp_Trsf">
		/// A <see cref="global::Occt.gp_Trsf" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Void" />
		/// </returns>
		public unsafe void Transform(global::Occt.gp_Trsf T)
		{
			Module1.bhkw(NativeInstance, Module1._ToCPP(T));
			System.GC.KeepAlive(this);
		}
		
		
		/// <summary>
		///  Translates a torus from the point P1 to the point P2.
		/// </summary>
		/// <param name="P1" cref="global::Occt.gp_Pnt">
		/// A <see cref="global::Occt.gp_Pnt" />
		/// </param>
		/// <param name="P2" cref="global::Occt.gp_Pnt">
		/// A <see cref="global::Occt.gp_Pnt" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Void" />
		/// </returns>
		public unsafe void Translate(global::Occt.gp_Pnt P1, global::Occt.gp_Pnt P2)
		{
			Module1.bhds(((global::gp_Ax3*)NativeInstance), Module1._ToCPP(P1), Module1._ToCPP(P2));
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Translates a torus in the direction of the vector V.
		/// The magnitude of the translation is the vector's magnitude.
		/// </summary>
		/// <param name="V" cref="global::Occt.gp_Vec">
		/// A <see cref="global::Occt.gp_Vec" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Void" />
		/// </returns>
		public unsafe void Translate(global::Occt.gp_Vec V)
		{
			// The vector is added to the location component by component, directly in native
			// memory. Axes and radii stay as they are.
			global::gp_Torus* _NativeInstance = NativeInstance;
			global::gp_XYZ* _tmp_0_ptr = (global::gp_XYZ*)Module1._ToCPP(V);
			_NativeInstance->pos.loc.x = (_tmp_0_ptr->x + _NativeInstance->pos.loc.x);
			_NativeInstance->pos.loc.y = (_tmp_0_ptr->y + _NativeInstance->pos.loc.y);
			_NativeInstance->pos.loc.z = (_tmp_0_ptr->z + _NativeInstance->pos.loc.z);
			System.GC.KeepAlive(this);
		}
	}
}

namespace Occt
{
	//Occt.Geom_Surface
	public class Geom_Surface : global::Occt.Geom_Geometry
	{
		
		/// <param name="instance" cref="global::Geom_Surface">
		/// A <see cref="global::Geom_Surface" />
		/// </param>
		public unsafe Geom_Surface(global::Geom_Surface* instance) : 
				base((global::Geom_Geometry*)instance)
		{
		}
		
		/// <param name="init" cref="NativeHandles.NativeInit.InitMode">
		/// A <see cref="NativeHandles.NativeInit.InitMode" />
		/// </param>
		public Geom_Surface(global::NativeHandles.NativeInit.InitMode init) : 
				base(init)
		{
		}
		
		/// <returns>
		/// A <see cref="global::Occt.Standard_Type" />
		/// </returns>
		public static unsafe global::Occt.Standard_Type type_descriptor
		{
			get {
				return Module1._ToNET(Module1.bpoi());
			}
		}
		
		/// <param name="val" cref="global::Geom_Surface">
		/// A <see cref="global::Geom_Surface" />
		/// </param>
		/// <returns>
		/// A <see cref="global::Occt.Geom_Surface" />
		/// </returns>
		public static unsafe global::Occt.Geom_Surface DownCast(global::Geom_Surface* val)
		{
			// A null native pointer gives no wrapper at all.
			if ((val == null))
			{
				return null;
			}
			// Registered subclasses are tried in map order, and the first non-null DownCast result
			// wins. Each one must expose a public static DownCast that takes an IntPtr.
			if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(typeof(global::Occt.Geom_Surface)))
			{
				foreach (Type _tmp_0_item in global::Occt.Standard_Transient.classTree.subclassMap[typeof(global::Occt.Geom_Surface)])
				{
					object[] _tmp_0_array = new object[1];
					_tmp_0_array[0] = new IntPtr((void*)val);
					object _tmp_0_obj = _tmp_0_item.InvokeMember("DownCast", (BindingFlags.InvokeMethod | (BindingFlags.Static | BindingFlags.Public)), null, null, _tmp_0_array);
					if ((_tmp_0_obj == null))
					{
						continue;
					}
					return ((global::Occt.Geom_Surface)(_tmp_0_obj));
				}
			}
			// When no subclass claims the pointer, or none is registered, it is wrapped as a plain
			// surface.
			return new global::Occt.Geom_Surface(val);
		}
		
		/// <param name="val" cref="System.IntPtr">
		/// A <see cref="System.IntPtr" />
		/// </param>
		/// <returns>
		/// A <see cref="global::Occt.Geom_Surface" />
		/// </returns>
		public static unsafe global::Occt.Geom_Surface DownCast(System.IntPtr val)
		{
			// The IntPtr is reinterpreted without any check. Zero becomes a null pointer and
			// therefore yields null.
			return global::Occt.Geom_Surface.DownCast(((global::Geom_Surface*)(void*)val));
		}
	}
	
	//Occt.Geom_BoundedSurface
	public class Geom_BoundedSurface : global::Occt.Geom_Surface
	{
		
		/// <param name="instance" cref="global::Geom_BoundedSurface">
		/// A <see cref="global::Geom_BoundedSurface" />
		/// </param>
		public unsafe Geom_BoundedSurface(global::Geom_BoundedSurface* instance) : 
				base((global::Geom_Surface*)instance)
		{
		}
		
		/// <param name="init" cref="NativeHandles.NativeInit.InitMode">
		/// A <see cref="NativeHandles.NativeInit.InitMode" />
		/// </param>
		public Geom_BoundedSurface(global::NativeHandles.NativeInit.InitMode init) : 
				base(init)
		{
		}
		
		/// <returns>
		/// A <see cref="global::Occt.Standard_Type" />
		/// </returns>
		public static unsafe global::Occt.Standard_Type type_descriptor
		{
			get {
				return Module1._ToNET(Module1.bpof());
			}
		}
		
		/// <param name="val" cref="global::Geom_BoundedSurface">
		/// A <see cref="global::Geom_BoundedSurface" />
		/// </param>
		/// <returns>
		/// A <see cref="global::Occt.Geom_BoundedSurface" />
		/// </returns>
		public static unsafe global::Occt.Geom_BoundedSurface DownCast(global::Geom_BoundedSurface* val)
		{
			// A null native pointer gives no wrapper.
			if ((val == null))
			{
				return null;
			}
			// Subclasses are tried in map order, and the first non-null result is returned.
			if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(typeof(global::Occt.Geom_BoundedSurface)))
			{
				foreach (Type _tmp_0_item in global::Occt.Standard_Transient.classTree.subclassMap[typeof(global::Occt.Geom_BoundedSurface)])
				{
					object[] _tmp_0_array = new object[1];
					_tmp_0_array[0] = new IntPtr((void*)val);
					object _tmp_0_obj = _tmp_0_item.InvokeMember("DownCast", (BindingFlags.InvokeMethod | (BindingFlags.Static | BindingFlags.Public)), null, null, _tmp_0_array);
					if ((_tmp_0_obj == null))
					{
						continue;
					}
					return ((global::Occt.Geom_BoundedSurface)(_tmp_0_obj));
				}
			}
			// When no subclass matches, the pointer is wrapped as a plain bounded surface.
			return new global::Occt.Geom_BoundedSurface(val);
		}
		
		/// <param name="val" cref="System.IntPtr">
		/// A <see cref="System.IntPtr" />
		/// </param>
		/// <returns>
		/// A <see cref="global::Occt.Geom_BoundedSurface" />
		/// </returns>
		public static unsafe global::Occt.Geom_BoundedSurface DownCast(System.IntPtr val)
		{
			return global::Occt.Geom_BoundedSurface.DownCast(((global::Geom_BoundedSurface*)(void*)val));
		}
	}
}
namespace NativeHandles
{
	//NativeHandles.Array2OfPntHandleBase
	public abstract class Array2OfPntHandleBase : System.IDisposable, System.ICloneable
	{
		
		[XmlIgnore()]
		protected unsafe global::NativePntArray2Data* _NativeInstance;
		
		[XmlIgnore()]
		protected bool _DeleteOnFinalize;
		
		/// <param name="instance" cref="global::NativePntArray2Data">
		/// A <see cref="global::NativePntArray2Data" />
		/// </param>
		/// <param name="deleteOnFinalize" cref="System.Boolean">
		/// A <see cref="System.Boolean" />
		/// </param>
		public unsafe Array2OfPntHandleBase(global::NativePntArray2Data* instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <param name="instance" cref="global::NativePntArray2Data">
		/// A <see cref="global::NativePntArray2Data" />
		/// </param>
		public unsafe Array2OfPntHandleBase(global::NativePntArray2Data* instance)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = true;
		}
		
		/// <summary>
		/// This runs at most once per pointer, since the pointer is cleared afterwards and
		/// IsDisposed then turns true.
		/// </summary>
		private unsafe void ReleaseInstance()
		{
			if (!this.IsDisposed)
			{
				if (this._DeleteOnFinalize)
				{
					this.DeleteInstance();
				}
				this._DeleteOnFinalize = false;
				this._NativeInstance = null;
			}
		}
		
		/// <param name="instance" cref="global::NativePntArray2Data">
		/// A <see cref="global::NativePntArray2Data" />
		/// </param>
		public unsafe void SetInstance(global::NativePntArray2Data* instance)
		{
			// The current block is deleted, when this wrapper owns it and the new pointer differs,
			// before the new pointer is stored.
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
			this._NativeInstance = instance;
		}
		
		[Browsable(false)]
		[XmlIgnore()]
		public unsafe System.IntPtr NativeInstancePtr {
			get {
				IntPtr result = new IntPtr(((void*)this._NativeInstance));
				System.GC.KeepAlive(this);
				return result;
			}
			set {
				global::NativePntArray2Data* ptr;
				if (value == (System.IntPtr.Zero))
				{
					ptr = null;
				}
				else
				{
					ptr = ((global::NativePntArray2Data*)(void*)value);
				}
				// A replacement deletes the current block first, when this wrapper owns it and
				// the new pointer differs. Assigning IntPtr.Zero frees it, when this wrapper
				// owns it, and leaves the wrapper disposed.
				if (this._DeleteOnFinalize && ptr != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = ptr;
				System.GC.KeepAlive(this);
			}
		}
		
		public static unsafe global::NativePntArray2Data* To(IntPtr intPtr)
		{
			if (intPtr == System.IntPtr.Zero)
			{
				return null;
			}
			return ((global::NativePntArray2Data*)(void*)intPtr);
		}

		public enum InitMode
		{
			Uninitialized,
		}
		
		/// <returns>
		/// A <see cref="System.Object" />
		/// </returns>
		public virtual object Clone()
		{
			return null;
		}
		
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		[Browsable(false)]
		[XmlIgnore()]
		public virtual bool IsNULL {
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get {
				return this.IsDisposed;
			}
		}
		
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		[Browsable(false)]
		[XmlIgnore()]
		public virtual unsafe bool IsDisposed {
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get {
				int num;
				// The handle counts as disposed whenever the block pointer is null.
				if ((this != null) && (this._NativeInstance != null))
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				return ((byte)num != 0);
			}
		}
		
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		[Browsable(false)]
		[XmlIgnore()]
		public unsafe bool DeleteOnFinalize {
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get {
				return this._DeleteOnFinalize;
			}
			[param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			set {
				this._DeleteOnFinalize = value;
			}
		}
		
		/// <param name="obj" cref="System.Object">
		/// A <see cref="System.Object" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				System.GC.KeepAlive(this);
				return false;
			}
			else if (base.GetType().IsInstanceOfType(obj))
			{
				System.GC.KeepAlive(this);
				return ((byte)((_NativeInstance == ((Array2OfPntHandleBase)obj)._NativeInstance) ? 1 : 0) != 0);
			}
			else
			{
				return false;
			}
		}
		
		/// <returns>
		/// A <see cref="System.Int32" />
		/// </returns>
		public override unsafe int GetHashCode()
		{
			// The hash is the block address truncated to 32 bits, which keeps it consistent with
			// Equals.
			return unchecked((int)((void*)_NativeInstance));
		}
		
		protected virtual void DeleteInstance()
		{
			// Concrete array handles must override this, or releasing an owned block throws.
			throw new System.Exception("必须自己实现销毁内存!");
		}
		
		/// <param name="disposing" cref="System.Boolean">
		/// A <see cref="System.Boolean" />
		/// </param>
		[HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			this.ReleaseInstance();
		}
		
		public void Dispose()
		{
			// Releasing happens before the finalizer is suppressed, so the block is freed at most
			// once.
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}
	}
}

namespace Occt
{
	//Occt.TColgp_Array2OfPnt
	public sealed partial class TColgp_Array2OfPnt : NativeHandles.NativeArrayWrapper, global::Occt.INCollection_Array2<global::Occt.gp_Pnt>
	{
		
		/// <summary>
		/// A zero pointer maps to null. Any other value is reinterpreted as the array block.
		/// </summary>
		public new static unsafe global::NativePntArray2Data* To(IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
			{
				return null;
			}
			return ((global::NativePntArray2Data*)(void*)instancePtr);
		}
		
		/// <summary>
		/// A zero pointer yields null. The flag decides whether this wrapper frees the native
		/// block.
		/// </summary>
		public new static unsafe global::Occt.TColgp_Array2OfPnt Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == (System.IntPtr.Zero))
			{
				return null;
			}
			return new TColgp_Array2OfPnt(((global::NativePntArray2Data*)(void*)instance), deleteOnFinalize);
		}
		
		public new static unsafe global::Occt.TColgp_Array2OfPnt Cast(System.IntPtr instance)
		{
			if (instance == (System.IntPtr.Zero))
			{
				return null;
			}
			return new TColgp_Array2OfPnt(((global::NativePntArray2Data*)(void*)instance));
		}
		
		public sealed override unsafe object Clone()
		{
			return new TColgp_Array2OfPnt(NativeInstance, false);
		}
		
		/// <summary>
		/// Capacity
		/// </summary>
		/// <returns>
		/// A <see cref="System.Int32" />
		/// </returns>
		public unsafe int Size
		{
			get {
				global::NativePntArray2Data* _NativeInstance = NativeInstance;
				// The element count is the product of the two stored lengths. For example, 3 and 4
				// give 12, and a zero length gives 0.
				int result = (_NativeInstance->ColLength * _NativeInstance->RowLength);
				System.GC.KeepAlive(this);
				return result;
			}
		}
		
		/// <returns>
		/// A <see cref="System.Int32" />
		/// </returns>
		public unsafe int Length
		{
			get {
				global::NativePntArray2Data* _NativeInstance = NativeInstance;
				int result = (_NativeInstance->ColLength * _NativeInstance->RowLength);
				System.GC.KeepAlive(this);
				return result;
			}
		}
		
		/// <summary>
		/// Returns the number of rows
		/// </summary>
		/// <returns>
		/// A <see cref="System.Int32" />
		/// </returns>
		public unsafe int NbRows
		{
			get {
				int result = NativeInstance->RowLength;
				System.GC.KeepAlive(this);
				return result;
			}
		}
		
		/// <summary>
		/// Returns the number of columns
		/// </summary>
		/// <returns>
		/// A <see cref="System.Int32" />
		/// </returns>
		public unsafe int NbColumns
		{
			get {
				int result = NativeInstance->ColLength;
				System.GC.KeepAlive(this);
				return result;
			}
		}
		
		/// <summary>
		/// Returns the length of a row, i.e. the number of columns.
		/// </summary>
		/// <returns>
		/// A <see cref="System.Int32" />
		/// </returns>
		public unsafe int RowLength
		{
			get {
				int result = NativeInstance->ColLength;
				System.GC.KeepAlive(this);
				return result;
			}
		}
		
		/// <returns>
		/// A <see cref="System.Int32" />
		/// </returns>
		public unsafe int ColLength
		{
			get {
				int result = NativeInstance->RowLength;
				System.GC.KeepAlive(this);
				return result;
			}
		}
		
		/// <summary>
		/// Lower row
		/// </summary>
		/// <returns>
		/// A <see cref="System.Int32" />
		/// </returns>
		public unsafe int LowerRow
		{
			get {
				int result = NativeInstance->RowStart;
				System.GC.KeepAlive(this);
				return result;
			}
		}
		
		/// <summary>
		/// Upper row
		/// </summary>
		/// <returns>
		/// A <see cref="System.Int32" />
		/// </returns>
		public unsafe int UpperRow
		{
			get {
				global::NativePntArray2Data* _NativeInstance = NativeInstance;
				// The upper bound is inclusive. For example, RowStart = 1 and RowLength = 4 give
				// 4.
				int result = ((_NativeInstance->RowStart + _NativeInstance->RowLength) - 1);
				System.GC.KeepAlive(this);
				return result;
			}
		}
		
		/// <summary>
		/// Lower col
		/// </summary>
		/// <returns>
		/// A <see cref="System.Int32" />
		/// </returns>
		public unsafe int LowerCol
		{
			get {
				int result = NativeInstance->ColStart;
				System.GC.KeepAlive(this);
				return result;
			}
		}
		
		/// <summary>
		/// Upper col
		/// </summary>
		/// <returns>
		/// A <see cref="System.Int32" />
		/// </returns>
		public unsafe int UpperCol
		{
			get {
				global::NativePntArray2Data* _NativeInstance = NativeInstance;
				// The upper bound is inclusive. For example, ColStart = 0 and ColLength = 5 give
				// 4.
				int result = ((_NativeInstance->ColStart + _NativeInstance->ColLength) - 1);
				System.GC.KeepAlive(this);
				return result;
			}
		}
		
		/// <summary>
		/// Returns if the array can be destroyed
		/// </summary>
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		public unsafe bool IsDeletable
		{
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get {
				// Any non-zero flag in the native block counts as deletable.
				bool result = (NativeInstance->DeleteContent != 0);
				System.GC.KeepAlive(this);
				return result;
			}
		}
		
		/// <summary>
		/// It is not checked that the index is in the correct range
		/// </summary>
		/// <param name="theRow" cref="System.Int32">
		/// A <see cref="System.Int32" />
		/// </param>
		/// <param name="theCol" cref="System.Int32">
		/// A <see cref="System.Int32" />
		/// </param>
		/// <returns>
		/// A <see cref="global::Occt.gp_Pnt" />
		/// </returns>
		public unsafe global::Occt.gp_Pnt this[int theRow, int theCol]
		{
			get {
				global::NativePntArray2Data* _NativeInstance = NativeInstance;
				// The flat index is (theRow - RowStart) * ColLength + (theCol - ColStart), cast to
				// uint. For example, with RowStart = 1, ColStart = 1 and ColLength = 3, element
				// (2, 3) gives 1 * 3 + 2 = 5. A row or column below its start makes the signed sum
				// negative, and the cast turns it into a very large unsigned index that is passed
				// on unchecked.
				uint theIndex = ((uint)((((theRow - _NativeInstance->RowStart) * _NativeInstance->ColLength) - _NativeInstance->ColStart) + theCol));
				gp_Pnt result = Module1._ToNET(Module1.chuh(((global::NativeArrayElement*)_NativeInstance), theIndex), false);
				System.GC.KeepAlive(this);
				return result;
			}
		}
		
		/// <summary>
		///  Resizes the array to specified bounds. Content is set to zero
		/// if theToCopyData is false else it is bitwise copied through RealLast() bounds interval.
		/// </summary>
		/// <param name="theRowLower" cref="System.Int32">
		/// A <see cref="System.Int32" />
		/// </param>
		/// <param name="theRowUpper" cref="System.Int32">
		/// A <see cref="System.Int32" />
		/// </param>
		/// <param name="theColLower" cref="System.Int32">
		/// A <see cref="System.Int32" />
		/// </param>
		/// <param name="theColUpper" cref="System.Int32">
		/// A <see cref="System.Int32" />
		/// </param>
		/// <param name="theToCopyData" cref="System.Boolean">
		/// A <see cref="System.Boolean" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Void" />
		/// </returns>
		public unsafe void Resize(int theRowLower, int theRowUpper, int theColLower, int theColUpper, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool theToCopyData)
		{
			// Bounds are passed through unchanged, and they are validated only on the native side,
			// if at all.
			Module1.bpmw(NativeInstance, theRowLower, theRowUpper, theColLower, theColUpper, theToCopyData);
			System.GC.KeepAlive(this);
		}
	}
}
