using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using Occt;

namespace NativeHandles
{
	/// <summary>
	/// 托管类.
	/// </summary>
	public abstract unsafe class NativeConicConverterBase : IDisposable, ICloneable
	{
		/// <summary>
		/// The native reference of this instance.
		/// </summary>
		[XmlIgnore]
		protected Convert_ConicToBSplineCurve* _NativeInstance;
		/// <summary>
		/// When true, dispose releases the native converter; when false the converter is left to
		/// its owner.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// 初始化.
		/// </summary>
		/// <param name="instance">The c++ instance to be wrappered.</param>
		public NativeConicConverterBase(Convert_ConicToBSplineCurve* instance, bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// The single-pointer constructor takes ownership of the converter.
		/// </summary>
		public NativeConicConverterBase(Convert_ConicToBSplineCurve* instance)
		{
			this._NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		void AutoDelete()
		{
			Delete();
		}

		void Delete()
		{
			// Null pointer means already disposed, so repeated Dispose calls do nothing.
			if (IsDisposed == false)
			{
				if (_DeleteOnFinalize) DeleteInstance();
				_DeleteOnFinalize = false;
				// Clearing here makes every later property call see a disposed wrapper.
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// Sets an inner instance.
		/// </summary>
		/// <param name="instance">An inner instance.</param>
		public void SetInstance(Convert_ConicToBSplineCurve* instance)
		{
			// The previous converter is deleted only when this wrapper owns it and the new
			// pointer differs.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		#region Property(NativeInstance7EE2E993CCE788CF)

		/// <summary>
		/// An inner instance.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			get
			{
				var ptr = new IntPtr(_NativeInstance);
				var result = ptr;
				GC.KeepAlive(this);
				return result;
			}

			set
			{
				Convert_ConicToBSplineCurve* value_native;
				IntPtr value_managed = value;
				if (value_managed == IntPtr.Zero)
				{
					value_native = null;
				}
				else
				{
					value_native = (Convert_ConicToBSplineCurve*)value_managed.ToPointer();
				}

				// The setter releases the old converter first, when this wrapper owns it and
				// the new pointer differs; assigning IntPtr.Zero leaves the wrapper empty.
				if (_DeleteOnFinalize && value_native != _NativeInstance) DeleteInstance();
				_NativeInstance = value_native;
				GC.KeepAlive(this);
			}
		}

		#endregion


		public static Convert_ConicToBSplineCurve* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (Convert_ConicToBSplineCurve*)intPtr.ToPointer();
			}
		}

		/// <summary>
		/// 克隆.
		/// </summary>
		/// <returns>克隆的对象.</returns>
		public virtual object Clone()
		{
			return null;
		}

		/// <summary>
		/// 是否为空.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsNULL
		{
			get
			{
				return IsDisposed;
			}
		}

		/// <summary>
		/// 是否已销毁
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsDisposed
		{
			get
			{
				var result = this == null || (_NativeInstance == null);
				return result;
			}
		}

		/// <summary>
		/// 是否为析构, 将值赋成 false 可以避免寄宿语言垃圾回收器自动销毁内存
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize
		{
			get { return _DeleteOnFinalize; }
			set { _DeleteOnFinalize = value; }
		}

		public override bool Equals(object obj)
		{
			if (Object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}

			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Equal wrappers share one native converter address.
				return _NativeInstance == ((NativeConicConverterBase)obj)._NativeInstance;
			}

			return false;
		}

		public override int GetHashCode()
		{
			// Hash is the native address and is no longer stable once the pointer changes.
			return (int)_NativeInstance;
		}

		/// <summary>
		/// 销毁.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				AutoDelete();
			}
			else
			{
				AutoDelete();
			}
		}

		/// <summary>
		/// 销毁内存.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		~NativeConicConverterBase()
		{
			Dispose(false);
		}

		public enum InitMode
		{
			Uninitialized = 0,
		}
	}

	/// <summary>
	/// 托管类.
	/// </summary>
	public abstract unsafe partial class NativeConicConverterDeletable : NativeConicConverterBase 
	{
		protected override void DeleteInstance()
		{
			Convert_ConicToBSplineCurve* inst;
			var pInst = _NativeInstance;
			if (pInst != null)
			{
				inst = (Convert_ConicToBSplineCurve*)pInst;
				// The converter goes to its own helper before the memory release; keep this order.
				Module1.aznf(inst);
				Module1.bpiv(inst);
				// The field is cleared so Delete cannot release the converter a second time.
				_NativeInstance = null;
			}
		}
	}
}

namespace Occt
{
	public unsafe partial class Convert_ConicToBSplineCurve : NativeHandles.NativeConicConverterDeletable
	{
		#region Static

		/// <summary>
		/// 转换.
		/// </summary>
		/// <summary>
		/// 转成自身.
		/// </summary>
		/// <param name="instancePtr">The pointer.</param>
		/// <returns>The instance.</returns>
		public static global::Convert_ConicToBSplineCurve* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (global::Convert_ConicToBSplineCurve*)instancePtr.ToPointer();
			}
		}

		/// <summary>
		/// The cast helper function.
		/// </summary>
		public static Convert_ConicToBSplineCurve Cast(IntPtr instance, bool deleteOnFinalize)
		{
			var result = instance == IntPtr.Zero ? null : new Convert_ConicToBSplineCurve((global::Convert_ConicToBSplineCurve*)instance.ToPointer(), deleteOnFinalize);
			return result;
		}

		/// <summary>
		/// The cast helper function.
		/// </summary>
        public static Convert_ConicToBSplineCurve Cast(IntPtr instance)
        {
            // Takes ownership; use the overload with false for converters owned by native code.
            var result = instance == IntPtr.Zero ? null : new Convert_ConicToBSplineCurve((global::Convert_ConicToBSplineCurve*)instance.ToPointer());
            return result;
        }

		#endregion
		#region Method(Clone)

		/// <summary>
		/// 克隆.
		/// </summary>
		/// <returns>克隆出来的值.</returns>
		public override object Clone()
		{
			// The clone shares the native converter without owning it.
			var result = new Convert_ConicToBSplineCurve(this.NativeInstance, false);
			return result;
		}

		#endregion
        #region Method(Managed)

        /// <summary>
        /// The BSpline degree.
        /// </summary>
        public Int32 Degree { get { Int32 __result = Module1.buvt(NativeInstance); GC.KeepAlive(this); return __result; } }

        /// <summary>
        /// The number of poles.
        /// </summary>
        public Int32 NbPoles { get { Int32 __result = Module1.buvs(NativeInstance); GC.KeepAlive(this); return __result; } }

        /// <summary>
        /// The number of knots.
        /// </summary>
        public Int32 NbKnots { get { Int32 __result = Module1.buvr(NativeInstance); GC.KeepAlive(this); return __result; } }

        /// <summary>
        /// True if the BSpline curve is periodic.
        /// </summary>
        public Boolean IsPeriodic { get { Boolean __result = Module1.buvq(NativeInstance); GC.KeepAlive(this); return __result; } }

        /// <summary>
        /// The weight of the pole of range <code>Index</code>.
        /// </summary>
        public Double Weight(Int32 Index) { Double __result = Module1.buxb(NativeInstance, Index); GC.KeepAlive(this); return __result; }

        /// <summary>
        /// The knot of range <code>Index</code>.
        /// </summary>
        public Double Knot(Int32 Index) { Double __result = Module1.buxa(NativeInstance, Index); GC.KeepAlive(this); return __result; }

        /// <summary>
        /// The multiplicity of the knot of range <code>Index</code>.
        /// </summary>
        public Int32 Multiplicity(Int32 Index) { Int32 __result = Module1.buwz(NativeInstance, Index); GC.KeepAlive(this); return __result; }

        #endregion

    }
}
