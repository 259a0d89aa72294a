/*
 * Managed wrappers around native Graphic3d objects, each holding a raw pointer into native memory.
 * WorldViewProjStateNativeBase pairs that pointer with an ownership flag. Its Dispose, finalizer,
 * SetInstance and NativeInstancePtr setter call DeleteInstance before dropping an owned pointer,
 * and WorldViewProjStateOwningHandle supplies the actual free. Graphic3d_WorldViewProjState treats
 * the native memory as a 16-byte record (valid flag, camera pointer, projection counter,
 * world-view counter) that it initializes, reads and compares directly. Graphic3d_Camera reads its
 * fields at fixed byte offsets, routes most changes through Module1 routines, and hands out
 * non-owning wrappers for the state and tile embedded inside it. The camera,
 * Graphic3d_DataStructureManager and Graphic3d_Structure turn native pointers into the most
 * derived registered wrapper by reflection over classTree.subclassMap.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;
using NativeHandles;


namespace NativeHandles
{
      /// <summary>
      /// Base for wrappers around a raw Graphic3d_WorldViewProjState pointer. The wrapper counts as
      /// released once the pointer is null. _DeleteOnFinalize decides whether releasing or
      /// replacing the pointer first calls DeleteInstance, which throws at this level, so any
      /// wrapper that owns its pointer needs a subclass that overrides it.
      /// </summary>
      public abstract class WorldViewProjStateNativeBase : IDisposable, ICloneable
      {
            /// <summary>
            /// Raw pointer to the native object; null marks the wrapper as disposed (see
            /// IsDisposed), and XmlIgnore keeps it out of XML serialization.
            /// </summary>
            [XmlIgnore]
            protected unsafe Graphic3d_WorldViewProjState* _NativeInstance;

            /// <summary>
            /// Ownership flag: when true, releasing or replacing the pointer calls DeleteInstance
            /// first. It is cleared on release, so a second release cannot delete again.
            /// </summary>
            [XmlIgnore]
            protected bool _DeleteOnFinalize;

            /// <summary>
            /// Stores the pointer with caller-chosen ownership; pass false when the memory belongs
            /// to another object, as the camera's interior-pointer properties do.
            /// </summary>
            public unsafe WorldViewProjStateNativeBase(Graphic3d_WorldViewProjState* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
            {
                  this._NativeInstance = instance;
                  this._DeleteOnFinalize = deleteOnFinalize;
            }

            /// <summary>
            /// Takes ownership by default, so the pointer will be deleted on Dispose or
            /// finalization unless DeleteOnFinalize is set to false later.
            /// </summary>
            public unsafe WorldViewProjStateNativeBase(Graphic3d_WorldViewProjState* instance)
            {
                  this._NativeInstance = instance;
                  this._DeleteOnFinalize = true;
            }

            /// <summary>
            /// Shared by both Dispose paths and runs only while a pointer is held. A second call is
            /// harmless: the first deletes the object (if owned) and clears both fields, and the
            /// second sees IsDisposed true and does nothing.
            /// </summary>
            private unsafe void ReleaseNativeInstance()
            {
                  if (!this.IsDisposed)
                  {
                        if (this._DeleteOnFinalize)
                        {
                              this.DeleteInstance();
                        }
                        // Clearing the flag and the pointer after deletion keeps a later Dispose
                        // or finalizer run from deleting the same memory again.
                        this._DeleteOnFinalize = false;
                        this._NativeInstance = null;
                  }
            }

            /// <summary>
            /// Deletes the current native object if this wrapper owns it and it differs, then adopts
            /// the new pointer under the existing flag.
            /// </summary>
            public unsafe void SetInstance(Graphic3d_WorldViewProjState* instance)
            {
                  // Passing the pointer already held skips deletion, so re-setting the same
                  // instance does not free memory that is still referenced. The ownership flag is
                  // left as it is, so the new pointer is owned exactly when the old one was.
                  if (this._DeleteOnFinalize && instance != this._NativeInstance)
                  {
                        this.DeleteInstance();
                  }
                  this._NativeInstance = instance;
            }

            /// <summary>
            /// Exposes the pointer as an IntPtr for interop; IntPtr.Zero corresponds to a null
            /// native pointer in both directions.
            /// </summary>
            [Browsable(false), XmlIgnore]
            public unsafe IntPtr NativeInstancePtr
            {
                  get
                  {
                        IntPtr result = new IntPtr((void*)this._NativeInstance);
                        // Keeps the wrapper reachable until the pointer has been read, so the
                        // finalizer cannot delete the native object while the call still uses it.
                        // The same call ends every native accessor in this document for that
                        // reason.
                        GC.KeepAlive(this);
                        return result;
                  }
                  set
                  {
                        IntPtr intPtr = value;
                        // IntPtr.Zero maps to null, which leaves the wrapper in the disposed state
                        // after the assignment.
                        Graphic3d_WorldViewProjState* instance = ((!(intPtr == IntPtr.Zero)) ? ((Graphic3d_WorldViewProjState*)intPtr.ToPointer()) : null);
                        // The previously held native object is deleted before the new pointer is
                        // stored, when this wrapper owns it and it differs.
                        if (this._DeleteOnFinalize && instance != this._NativeInstance)
                        {
                              this.DeleteInstance();
                        }
                        this._NativeInstance = instance;
                        GC.KeepAlive(this);
                  }
            }

            /// <summary>
            /// Static conversion for callers that hold only an IntPtr; zero yields null rather than
            /// a pointer to address zero.
            /// </summary>
            public static unsafe Graphic3d_WorldViewProjState* To(IntPtr intPtr)
            {
                  if (intPtr == IntPtr.Zero)
                  {
                        return null;
                  }
                  return (Graphic3d_WorldViewProjState*)intPtr.ToPointer();
            }

            /// <summary>
            /// Returns null at this level; Graphic3d_WorldViewProjState overrides it to return a
            /// non-owning wrapper.
            /// </summary>
            public virtual object Clone()
            {
                  return null;
            }

            /// <summary>
            /// Same value as IsDisposed: true whenever no native pointer is held.
            /// </summary>
            [XmlIgnore, Browsable(false)]
            public virtual bool IsNULL
            {
                  [return: MarshalAs(UnmanagedType.U1)]
                  get
                  {
                        return this.IsDisposed;
                  }
            }

            [Browsable(false), XmlIgnore]
            public virtual unsafe bool IsDisposed
            {
                  [return: MarshalAs(UnmanagedType.U1)]
                  get
                  {
                        bool result;
                        // Only the pointer matters here. A wrapper whose pointer was nulled by
                        // release or by assigning IntPtr.Zero reports disposed even if it never
                        // deleted anything.
                        if (null != this && this._NativeInstance != null)
                        {
                              result = false;
                        }
                        else
                        {
                              result = true;
                        }
                        return result;
                  }
            }

            /// <summary>
            /// Lets callers hand ownership over or take it back after construction; the change
            /// affects only later releases and replacements.
            /// </summary>
            [XmlIgnore, Browsable(false)]
            public bool DeleteOnFinalize
            {
                  [return: MarshalAs(UnmanagedType.U1)]
                  get
                  {
                        return this._DeleteOnFinalize;
                  }
                  [param: MarshalAs(UnmanagedType.U1)]
                  set
                  {
                        this._DeleteOnFinalize = value;
                  }
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public override unsafe bool Equals(object obj)
            {
                  // Two wrappers are equal when obj is an instance of this wrapper's runtime type
                  // (or a subtype of it) and both hold the same native pointer, whatever their
                  // ownership flags.
                  if (object.ReferenceEquals(null, obj))
                  {
                        GC.KeepAlive(this);
                        return false;
                  }
                  if (base.GetType().IsInstanceOfType(obj))
                  {
                        GC.KeepAlive(this);
                        return this._NativeInstance == ((WorldViewProjStateNativeBase)obj)._NativeInstance;
                  }
                  return false;
            }

            /// <summary>
            /// The hash comes from the pointer value itself, so wrappers that are Equal (same
            /// pointer) hash alike, and a disposed wrapper hashes to 0.
            /// </summary>
            public override unsafe int GetHashCode()
            {
                  return (int)this._NativeInstance;
            }

            /// <summary>
            /// Throws unless overridden. A wrapper created with ownership true therefore needs a
            /// subclass that overrides this, or its release will throw.
            /// </summary>
            protected virtual void DeleteInstance()
            {
                  throw new Exception("必须自己实现销毁内存!");
            }

            /// <summary>
            /// Both branches release the same way, so explicit disposal and finalization free an
            /// owned native object identically.
            /// </summary>
            [HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                  if (disposing)
                  {
                        this.ReleaseNativeInstance();
                  }
                  else
                  {
                        this.ReleaseNativeInstance();
                  }
            }

            /// <summary>
            /// Releases now and suppresses the finalizer, since the pointer has already been
            /// cleared and there is nothing left for it to do.
            /// </summary>
            public void Dispose()
            {
                  this.Dispose(true);
                  GC.SuppressFinalize(this);
                  GC.KeepAlive(this);
            }

            /// <summary>Frees an owned native object when the wrapper is collected without Dispose.</summary>
            ~WorldViewProjStateNativeBase()
            {
                  // Uses the same release path with disposing set to false.
                  this.Dispose(false);
            }

            public enum InitMode
            {
                  Uninitialized
            }
      }
      public abstract partial class WorldViewProjStateOwningHandle : WorldViewProjStateNativeBase
      {
            /// <summary>
            /// Frees the native object with Module1.delete, passing a size of 16 that matches the
            /// four 4-byte slots (offsets 0, 4, 8, 12) the accessors use. It then nulls the pointer
            /// so the wrapper reads as disposed.
            /// </summary>
            protected override unsafe void DeleteInstance()
            {
                  Graphic3d_WorldViewProjState* nativeInstance = this._NativeInstance;
                  // A null pointer skips the free.
                  if (nativeInstance != null)
                  {
                        Module1.delete((void*)nativeInstance, 16u);
                        this._NativeInstance = null;
                  }
            }
      }
}

namespace Occt
{
      public partial class Graphic3d_WorldViewProjState : WorldViewProjStateOwningHandle
      {
            /// <summary>
            /// Hides the base To with a version typed to the global native struct; IntPtr.Zero
            /// still returns null.
            /// </summary>
            public new static unsafe global::Graphic3d_WorldViewProjState* To(IntPtr instancePtr)
            {
                  if (instancePtr == IntPtr.Zero)
                  {
                        return null;
                  }
                  return (global::Graphic3d_WorldViewProjState*)instancePtr.ToPointer();
            }

            /// <summary>
            /// Wraps an existing native pointer with explicit ownership; IntPtr.Zero yields null
            /// instead of a wrapper around a null pointer.
            /// </summary>
            public static unsafe Graphic3d_WorldViewProjState Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
            {
                  Graphic3d_WorldViewProjState result = ((!(instance == IntPtr.Zero)) ? new Graphic3d_WorldViewProjState((global::Graphic3d_WorldViewProjState*)instance.ToPointer(), deleteOnFinalize) : null);
                  return result;
            }

            /// <summary>
            /// Same as the overload above, but it uses the single-argument constructor, so
            /// ownership follows that constructor's default.
            /// </summary>
            public static unsafe Graphic3d_WorldViewProjState Cast(IntPtr instance)
            {
                  Graphic3d_WorldViewProjState result = ((!(instance == IntPtr.Zero)) ? new Graphic3d_WorldViewProjState((global::Graphic3d_WorldViewProjState*)instance.ToPointer()) : null);
                  return result;
            }

            public override unsafe object Clone()
            {
                  // The clone wraps the same native pointer without owning it, so only the
                  // original frees the memory.
                  return new Graphic3d_WorldViewProjState(NativeInstance, false);
            }

            /// <summary>
            /// Reads the byte flag at offset 0. Reset writes 0 there and every Initialize overload
            /// writes 1.
            /// </summary>
            public unsafe bool IsValid
            {
                  [return: MarshalAs(UnmanagedType.U1)]
                  get
                  {
                        bool result = *(byte*)NativeInstance != 0;
                        GC.KeepAlive(this);
                        return result;
                  }
            }

            /// <summary>
            /// Returns the record to its invalid form, with the flag, camera pointer, projection
            /// counter and world-view counter all 0, so IsValid is false afterwards.
            /// </summary>
            public unsafe void Reset()
            {
                  global::Graphic3d_WorldViewProjState* nativeInstance = NativeInstance;
                  *(sbyte*)nativeInstance = 0;
                  *(int*)((IntPtr)nativeInstance + 4) = 0;
                  *(int*)((IntPtr)nativeInstance + 8) = 0;
                  *(int*)((IntPtr)nativeInstance + 12) = 0;
                  GC.KeepAlive(this);
            }

            /// <summary>
            /// Marks the record valid with no camera and both counters at 0.
            /// </summary>
            public unsafe void Initialize()
            {
                  global::Graphic3d_WorldViewProjState* nativeInstance = NativeInstance;
                  *(sbyte*)nativeInstance = 1;
                  *(int*)((IntPtr)nativeInstance + 4) = 0;
                  *(int*)((IntPtr)nativeInstance + 8) = 0;
                  *(int*)((IntPtr)nativeInstance + 12) = 0;
                  GC.KeepAlive(this);
            }

            /// <summary>
            /// Marks the record valid, stores the camera's native pointer at offset 4 and zeroes
            /// both counters.
            /// </summary>
            public unsafe void Initialize(Standard_Transient theCamera)
            {
                  global::Graphic3d_WorldViewProjState* nativeInstance = NativeInstance;
                  // A null camera stores 0 as the camera pointer.
                  global::Standard_Transient* intPtr = ((!object.ReferenceEquals(theCamera, null)) ? theCamera.Transient : null);
                  *(sbyte*)nativeInstance = 1;
                  *(int*)((IntPtr)nativeInstance + 4) = (int)intPtr;
                  *(int*)((IntPtr)nativeInstance + 8) = 0;
                  *(int*)((IntPtr)nativeInstance + 12) = 0;
                  GC.KeepAlive(this);
            }

            /// <summary>
            /// Marks the record valid with no camera, storing the projection counter at offset 8
            /// and the world-view counter at offset 12. The uint values are stored bit-for-bit as
            /// int.
            /// </summary>
            public unsafe void Initialize(uint theProjectionState, uint theWorldViewState)
            {
                  global::Graphic3d_WorldViewProjState* nativeInstance = NativeInstance;
                  *(sbyte*)nativeInstance = 1;
                  *(int*)((IntPtr)nativeInstance + 4) = 0;
                  *(int*)((IntPtr)nativeInstance + 8) = (int)theProjectionState;
                  *(int*)((IntPtr)nativeInstance + 12) = (int)theWorldViewState;
                  GC.KeepAlive(this);
            }

            /// <summary>
            /// Combines the two previous overloads: flag 1, camera pointer at 4, projection counter
            /// at 8, world-view counter at 12.
            /// </summary>
            public unsafe void Initialize(uint theProjectionState, uint theWorldViewState, Standard_Transient theCamera)
            {
                  global::Graphic3d_WorldViewProjState* nativeInstance = NativeInstance;
                  global::Standard_Transient* intPtr = ((!object.ReferenceEquals(theCamera, null)) ? theCamera.Transient : null);
                  *(sbyte*)nativeInstance = 1;
                  *(int*)((IntPtr)nativeInstance + 4) = (int)intPtr;
                  *(int*)((IntPtr)nativeInstance + 8) = (int)theProjectionState;
                  *(int*)((IntPtr)nativeInstance + 12) = (int)theWorldViewState;
                  GC.KeepAlive(this);
            }

            /// <summary>
            /// Counter at offset 8, stored as int and returned as uint, so the bit pattern
            /// round-trips: writing 4294967295 stores -1 and reads back as 4294967295.
            /// </summary>
            public unsafe uint ProjectionState
            {
                  get
                  {
                        int result = *(int*)((IntPtr)NativeInstance + 8);
                        GC.KeepAlive(this);
                        return (uint)result;
                  }
                  set
                  {
                        *(int*)((IntPtr)NativeInstance + 8) = (int)value;
                        GC.KeepAlive(this);
                  }
            }

            /// <summary>
            /// Counter at offset 12, with the same uint-to-int round trip as ProjectionState.
            /// </summary>
            public unsafe uint WorldViewState
            {
                  get
                  {
                        int result = *(int*)((IntPtr)NativeInstance + 12);
                        GC.KeepAlive(this);
                        return (uint)result;
                  }
                  set
                  {
                        *(int*)((IntPtr)NativeInstance + 12) = (int)value;
                        GC.KeepAlive(this);
                  }
            }

            /// <summary>
            /// Compares the valid flag, camera pointer and projection counter with another record
            /// and ignores the world-view counter. Example: two valid records with the same camera
            /// and projection 3 but world views 5 and 6 report no projection change.
            /// </summary>
            [return: MarshalAs(UnmanagedType.U1)]
            public unsafe bool IsProjectionChanged(Graphic3d_WorldViewProjState theState)
            {
                  global::Graphic3d_WorldViewProjState* ptr;
                  global::Graphic3d_WorldViewProjState* nativeInstance = NativeInstance;
                  // A null argument throws NullReferenceException, not ArgumentNullException.
                  if (object.ReferenceEquals(theState, null))
                  {
                        throw new NullReferenceException();
                  }
                  ptr = theState.NativeInstance;
                  int result;
                  if (*(byte*)nativeInstance == *(byte*)ptr && *(int*)((IntPtr)nativeInstance + 4) == *(int*)((IntPtr)ptr + 4) && *(int*)((IntPtr)nativeInstance + 8) == *(int*)((IntPtr)ptr + 8))
                  {
                        result = 0;
                  }
                  else
                  {
                        result = 1;
                  }
                  GC.KeepAlive(this);
                  return result != 0;
            }

            /// <summary>
            /// Mirror of IsProjectionChanged that compares the flag, the camera pointer and the
            /// world-view counter at offset 12, ignoring the projection counter. Projections 3 and
            /// 4 with equal world views return false.
            /// </summary>
            [return: MarshalAs(UnmanagedType.U1)]
            public unsafe bool IsWorldViewChanged(Graphic3d_WorldViewProjState theState)
            {
                  global::Graphic3d_WorldViewProjState* ptr;
                  global::Graphic3d_WorldViewProjState* nativeInstance = NativeInstance;
                  if (object.ReferenceEquals(theState, null))
                  {
                        throw new NullReferenceException();
                  }
                  ptr = theState.NativeInstance;
                  int result;
                  if (*(byte*)nativeInstance == *(byte*)ptr && *(int*)((IntPtr)nativeInstance + 4) == *(int*)((IntPtr)ptr + 4) && *(int*)((IntPtr)nativeInstance + 12) == *(int*)((IntPtr)ptr + 12))
                  {
                        result = 0;
                  }
                  else
                  {
                        result = 1;
                  }
                  GC.KeepAlive(this);
                  return result != 0;
            }

            /// <summary>
            /// Leaves the whole comparison to the native routine Module1.bdwh, where the two
            /// narrower checks read the fields themselves.
            /// </summary>
            [return: MarshalAs(UnmanagedType.U1)]
            public unsafe bool IsChanged(Graphic3d_WorldViewProjState theState)
            {
                  global::Graphic3d_WorldViewProjState* nativeInstance = NativeInstance;
                  if (object.ReferenceEquals(theState, null))
                  {
                        throw new NullReferenceException();
                  }
                  global::Graphic3d_WorldViewProjState* ptr = theState.NativeInstance;
                  bool flag = Module1.bdwh(nativeInstance, ptr);
                  GC.KeepAlive(this);
                  return flag;
            }
      }
}

namespace Occt
{
      public partial class Graphic3d_Camera : Standard_Transient
      {
            public enum FocusType
            {
                  FocusType_Absolute,
                  FocusType_Relative
            }

            /// <summary>
            /// FrustumVerticesNB follows the eight vertex names, so its value 8 is the vertex count
            /// and can size arrays indexed by the other entries.
            /// </summary>
            public enum FrustumVert
            {
                  FrustumVert_LeftBottomNear,
                  FrustumVert_LeftBottomFar,
                  FrustumVert_LeftTopNear,
                  FrustumVert_LeftTopFar,
                  FrustumVert_RightBottomNear,
                  FrustumVert_RightBottomFar,
                  FrustumVert_RightTopNear,
                  FrustumVert_RightTopFar,
                  FrustumVerticesNB
            }

            public enum IODType
            {
                  IODType_Absolute,
                  IODType_Relative
            }

            /// <summary>
            /// The numeric values matter: IsOrthographic tests the stored int against 0 and
            /// IsStereo against 2, which are Projection_Orthographic and Projection_Stereo.
            /// </summary>
            public enum Projection
            {
                  Projection_Orthographic,
                  Projection_Perspective,
                  Projection_Stereo,
                  Projection_MonoLeftEye,
                  Projection_MonoRightEye
            }

            /// <summary>
            /// Wraps an existing native camera by handing the pointer to the Standard_Transient
            /// base.
            /// </summary>
            public unsafe Graphic3d_Camera(global::Graphic3d_Camera* instance)
                  : base((global::Standard_Transient*)instance)
            {
            }

            public Graphic3d_Camera(NativeInit.InitMode init)
                  : base(init)
            {
            }

            /// <summary>
            /// Builds a managed Standard_Type from the descriptor returned by Module1.bqcc on every
            /// access.
            /// </summary>
            public static unsafe Standard_Type type_descriptor
            {
                  get
                  {
                        return Module1._ToNET(Module1.bqcc());
                  }
            }

            /// <summary>
            /// Returns the most derived registered wrapper. For each subclass listed under
            /// Graphic3d_Camera in classTree.subclassMap, it invokes that subclass's public static
            /// DownCast by reflection and returns the first non-null result. If none matches, it
            /// wraps the pointer as a plain Graphic3d_Camera. A null pointer returns null without
            /// any lookup.
            /// </summary>
            public static unsafe Graphic3d_Camera DownCast(global::Graphic3d_Camera* val)
            {
                  if (val == null)
                  {
                        return null;
                  }
                  Type key = typeof(Graphic3d_Camera);
                  if (classTree.subclassMap.ContainsKey(key))
                  {
                        foreach (Type item in classTree.subclassMap[key])
                        {
                              object[] parameters = new object[1] { (IntPtr)val };
                              // A subclass signals that the pointer does not fit it by returning
                              // null, which lets the loop try the next one in the registered
                              // order.
                              object obj = item.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, parameters);
                              if (obj != null)
                              {
                                    return (Graphic3d_Camera)obj;
                              }
                        }
                  }
                  return new Graphic3d_Camera(val);
            }

            /// <summary>
            /// IntPtr entry point; IntPtr.Zero becomes a null pointer and so returns null.
            /// </summary>
            public static unsafe Graphic3d_Camera DownCast(IntPtr val)
            {
                  return DownCast((global::Graphic3d_Camera*)val.ToPointer());
            }

            /// <summary>
            /// Converts the direction with Module1._ToCPP and passes it to the native routine
            /// Module1.bxdu.
            /// </summary>
            public unsafe void SetDirectionFromEye(gp_Dir theDir)
            {
                  global::Graphic3d_Camera* nativeInstance = Transient;
                  global::gp_Dir* value = Module1._ToCPP(theDir);
                  Module1.bxdu(nativeInstance, value);
                  GC.KeepAlive(this);
            }

            /// <summary>
            /// The getter reads a gp_Dir at offset 32 of the native camera. The setter goes through
            /// a native routine instead of writing that memory, as most camera setters here do.
            /// </summary>
            public unsafe gp_Dir Direction
            {
                  get
                  {
                        gp_Dir result = Module1._ToNET((global::gp_Dir*)((IntPtr)Transient + 32), false);
                        GC.KeepAlive(this);
                        return result;
                  }
                  set
                  {
                        global::Graphic3d_Camera* nativeInstance = Transient;
                        global::gp_Dir* value2 = Module1._ToCPP(value);
                        Module1.bqcb(nativeInstance, value2);
                        GC.KeepAlive(this);
                  }
            }

            /// <summary>
            /// Up vector at offset 8, with the same read/write split as Direction.
            /// </summary>
            public unsafe gp_Dir Up
            {
                  get
                  {
                        gp_Dir result = Module1._ToNET((global::gp_Dir*)((IntPtr)Transient + 8), false);
                        GC.KeepAlive(this);
                        return result;
                  }
                  set
                  {
                        global::Graphic3d_Camera* nativeInstance = Transient;
                        global::gp_Dir* value2 = Module1._ToCPP(value);
                        Module1.bqca(nativeInstance, value2);
                        GC.KeepAlive(this);
                  }
            }

            /// <summary>
            /// Calls Module1.bxdt on the camera; no managed state is touched.
            /// </summary>
            public unsafe void OrthogonalizeUp()
            {
                  Module1.bxdt(Transient);
                  GC.KeepAlive(this);
            }

            /// <summary>
            /// Eye point stored at offset 56; writes go through Module1.bqbz.
            /// </summary>
            public unsafe gp_Pnt Eye
            {
                  get
                  {
                        gp_Pnt result = Module1._ToNET((global::gp_Pnt*)((IntPtr)Transient + 56), false);
                        GC.KeepAlive(this);
                        return result;
                  }
                  set
                  {
                        global::Graphic3d_Camera* nativeInstance = Transient;
                        global::gp_Pnt* value2 = Module1._ToCPP(value);
                        Module1.bqbz(nativeInstance, value2);
                        GC.KeepAlive(this);
                  }
            }

            public unsafe void MoveEyeTo(gp_Pnt theEye)
            {
                  global::Graphic3d_Camera* nativeInstance = Transient;
                  global::gp_Pnt* value = Module1._ToCPP(theEye);
                  Module1.bxds(nativeInstance, value);
                  GC.KeepAlive(this);
            }

            /// <summary>
            /// Eye and center are converted separately and passed together to one native call, eye
            /// first and center second.
            /// </summary>
            public unsafe void SetEyeAndCenter(gp_Pnt theEye, gp_Pnt theCenter)
            {
                  global::Graphic3d_Camera* nativeInstance = Transient;
                  global::gp_Pnt* value = Module1._ToCPP(theCenter);
                  global::gp_Pnt* value2 = Module1._ToCPP(theEye);
                  Module1.bxdr(nativeInstance, value2, value);
                  GC.KeepAlive(this);
            }

            /// <summary>
            /// Write-only: no getter is provided here.
            /// </summary>
            public unsafe gp_Pnt Center
            {
                  set
                  {
                        global::Graphic3d_Camera* nativeInstance = Transient;
                        global::gp_Pnt* value2 = Module1._ToCPP(value);
                        Module1.bqby(nativeInstance, value2);
                        GC.KeepAlive(this);
                  }
            }

            /// <summary>
            /// Double at offset 80; writes go through Module1.bqbx.
            /// </summary>
            public unsafe double Distance
            {
                  get
                  {
                        double result = *(double*)((IntPtr)Transient + 80);
                        GC.KeepAlive(this);
                        return result;
                  }
                  set
                  {
                        Module1.bqbx(Transient, value);
                        GC.KeepAlive(this);
                  }
            }

            /// <summary>
            /// Unlike its neighbours, the getter also calls a native routine (Module1.bqbw) instead
            /// of reading a field.
            /// </summary>
            public unsafe double Scale
            {
                  get
                  {
                        double result = Module1.bqbw(Transient);
                        GC.KeepAlive(this);
                        return result;
                  }
                  set
                  {
                        Module1.bqbv(Transient, value);
                        GC.KeepAlive(this);
                  }
            }

            /// <summary>
            /// Per-axis scale stored as a gp_XYZ at offset 88.
            /// </summary>
            public unsafe gp_XYZ AxialScale
            {
                  get
                  {
                        gp_XYZ result = Module1._ToNET((global::gp_XYZ*)((IntPtr)Transient + 88), false);
                        GC.KeepAlive(this);
                        return result;
                  }
                  set
                  {
                        global::Graphic3d_Camera* nativeInstance = Transient;
                        global::gp_XYZ* value2 = Module1._ToCPP(value);
                        Module1.bqbu(nativeInstance, value2);
                        GC.KeepAlive(this);
                  }
            }

            /// <summary>
            /// Raw int at offset 112 cast to Projection; IsOrthographic and IsStereo read the same
            /// int.
            /// </summary>
            public unsafe Projection ProjectionType
            {
                  get
                  {
                        int result = *(int*)((IntPtr)Transient + 112);
                        GC.KeepAlive(this);
                        return (Projection)result;
                  }
                  set
                  {
                        Module1.bqim(Transient, (global::Graphic3d_Camera.Projection)value);
                        GC.KeepAlive(this);
                  }
            }

            public unsafe bool IsOrthographic
            {
                  [return: MarshalAs(UnmanagedType.U1)]
                  get
                  {
                        // True only for value 0, Projection_Orthographic.
                        bool result = *(int*)((IntPtr)Transient + 112) == 0;
                        GC.KeepAlive(this);
                        return result;
                  }
            }

            public unsafe bool IsStereo
            {
                  [return: MarshalAs(UnmanagedType.U1)]
                  get
                  {
                        // True only for value 2, Projection_Stereo; the mono-eye projections 3 and
                        // 4 report false.
                        bool result = *(int*)((IntPtr)Transient + 112) == 2;
                        GC.KeepAlive(this);
                        return result;
                  }
            }

            /// <summary>
            /// Vertical field of view at offset 120, also the divisor in NDC2dOffsetY.
            /// </summary>
            public unsafe double FOVy
            {
                  get
                  {
                        double result = *(double*)((IntPtr)Transient + 120);
                        GC.KeepAlive(this);
                        return result;
                  }
                  set
                  {
                        Module1.bqbt(Transient, value);
                        GC.KeepAlive(this);
                  }
            }

            /// <summary>
            /// Read-only horizontal field of view at offset 128, also the divisor in NDC2dOffsetX.
            /// </summary>
            public unsafe double FOVx
            {
                  get
                  {
                        double result = *(double*)((IntPtr)Transient + 128);
                        GC.KeepAlive(this);
                        return result;
                  }
            }

            /// <summary>
            /// 2D field of view at offset 136, the numerator of both NDC2d offsets.
            /// </summary>
            public unsafe double FOV2d
            {
                  get
                  {
                        double result = *(double*)((IntPtr)Transient + 136);
                        GC.KeepAlive(this);
                        return result;
                  }
                  set
                  {
                        Module1.bqbs(Transient, value);
                        GC.KeepAlive(this);
                  }
            }

            /// <summary>
            /// Passes the converted box, the resolution and the line flag to Module1.bxdq and
            /// returns its boolean result unchanged.
            /// </summary>
            [return: MarshalAs(UnmanagedType.U1)]
            public unsafe bool FitMinMax(Bnd_Box theBox, double theResolution, [MarshalAs(UnmanagedType.U1)] bool theToEnlargeIfLine)
            {
                  global::Graphic3d_Camera* nativeInstance = Transient;
                  global::Bnd_Box* value = Module1._ToCPP(theBox);
                  bool result = Module1.bxdq(nativeInstance, value, theResolution, theToEnlargeIfLine);
                  GC.KeepAlive(this);
                  return result;
            }

            /// <summary>
            /// Sets both planes in one native call; ZNear and ZFar are read-only and read the
            /// stored values at offsets 152 and 160.
            /// </summary>
            public unsafe void SetZRange(double theZNear, double theZFar)
            {
                  Module1.bxdz(Transient, theZNear, theZFar);
                  GC.KeepAlive(this);
            }

            public unsafe double ZNear
            {
                  get
                  {
                        double result = *(double*)((IntPtr)Transient + 152);
                        GC.KeepAlive(this);
                        return result;
                  }
            }

            public unsafe double ZFar
            {
                  get
                  {
                        double result = *(double*)((IntPtr)Transient + 160);
                        GC.KeepAlive(this);
                        return result;
                  }
            }

            public unsafe bool IsZeroToOneDepth
            {
                  [return: MarshalAs(UnmanagedType.U1)]
                  get
                  {
                        // Byte at offset 176; any non-zero value reads as true.
                        bool result = *(byte*)((IntPtr)Transient + 176) != 0;
                        GC.KeepAlive(this);
                        return result;
                  }
                  [param: MarshalAs(UnmanagedType.U1)]
                  set
                  {
                        global::Graphic3d_Camera* transient = Transient;
                        // Writes and invalidates only when the value changes. Module1.bqio is the
                        // routine InvalidateProjection calls, so toggling the mode invalidates the
                        // projection and re-setting the current value does not.
                        if (*(byte*)((IntPtr)transient + 176) != (value ? 1 : 0))
                        {
                              *(bool*)((IntPtr)transient + 176) = value;
                              Module1.bqio(transient);
                        }
                        GC.KeepAlive(this);
                  }
            }

            /// <summary>
            /// Aspect ratio stored at offset 168.
            /// </summary>
            public unsafe double Aspect
            {
                  get
                  {
                        double result = *(double*)((IntPtr)Transient + 168);
                        GC.KeepAlive(this);
                        return result;
                  }
                  set
                  {
                        Module1.bqbr(Transient, value);
                        GC.KeepAlive(this);
                  }
            }

            /// <summary>
            /// Sets the focus value and its FocusType in one native call; ZFocus and ZFocusType
            /// read them back from offsets 192 and 200.
            /// </summary>
            public unsafe void SetZFocus(FocusType theType, double theZFocus)
            {
                  Module1.bxdp(Transient, (global::Graphic3d_Camera.FocusType)theType, theZFocus);
                  GC.KeepAlive(this);
            }

            public unsafe double ZFocus
            {
                  get
                  {
                        double result = *(double*)((IntPtr)Transient + 192);
                        GC.KeepAlive(this);
                        return result;
                  }
            }

            public unsafe FocusType ZFocusType
            {
                  get
                  {
                        int result = *(int*)((IntPtr)Transient + 200);
                        GC.KeepAlive(this);
                        return (FocusType)result;
                  }
            }

            /// <summary>
            /// Same scheme for the interocular distance: one native call, read back through IOD
            /// (offset 208) and GetIODType (offset 216).
            /// </summary>
            public unsafe void SetIOD(IODType theType, double theIOD)
            {
                  Module1.bxdo(Transient, (global::Graphic3d_Camera.IODType)theType, theIOD);
                  GC.KeepAlive(this);
            }

            public unsafe double IOD
            {
                  get
                  {
                        double result = *(double*)((IntPtr)Transient + 208);
                        GC.KeepAlive(this);
                        return result;
                  }
            }

            public unsafe IODType GetIODType
            {
                  get
                  {
                        int result = *(int*)((IntPtr)Transient + 216);
                        GC.KeepAlive(this);
                        return (IODType)result;
                  }
            }

            /// <summary>
            /// The getter wraps the tile embedded at offset 220 without ownership, so disposing
            /// that wrapper never frees camera memory. The setter passes another tile's native
            /// pointer to Module1.bqbq and throws NullReferenceException for null.
            /// </summary>
            public unsafe Graphic3d_CameraTile Tile
            {
                  get
                  {
                        Graphic3d_CameraTile result = new Graphic3d_CameraTile((global::Graphic3d_CameraTile*)((IntPtr)Transient + 220), false);
                        GC.KeepAlive(this);
                        return result;
                  }
                  set
                  {
                        global::Graphic3d_Camera* nativeInstance = Transient;
                        if (object.ReferenceEquals(value, null))
                        {
                              throw new NullReferenceException();
                        }
                        global::Graphic3d_CameraTile* ptr = value.NativeInstance;
                        Module1.bqbq(nativeInstance, ptr);
                        GC.KeepAlive(this);
                  }
            }

            public unsafe void SetIdentityOrientation()
            {
                  Module1.bxdn(Transient);
                  GC.KeepAlive(this);
            }

            /// <summary>
            /// Converts the transformation and applies it through Module1.bxdm.
            /// </summary>
            public unsafe void Transform(gp_Trsf theTrsf)
            {
                  global::Graphic3d_Camera* nativeInstance = Transient;
                  global::gp_Trsf* value = Module1._ToCPP(theTrsf);
                  Module1.bxdm(nativeInstance, value);
                  GC.KeepAlive(this);
            }

            /// <summary>
            /// Half the 2D field of view relative to the horizontal one, capped at 0.5. Example:
            /// FOV2d 90 and FOVx 180 give 45 / 180 = 0.25, while FOV2d 180 and FOVx 90 take the
            /// first branch and give 0.5.
            /// </summary>
            public unsafe double NDC2dOffsetX
            {
                  get
                  {
                        double result;
                        global::Graphic3d_Camera* transient = Transient;
                        double num = *(double*)((IntPtr)transient + 136);
                        double num2 = *(double*)((IntPtr)transient + 128);
                        // The >= test also catches FOVx 0 whenever FOV2d is not negative,
                        // returning 0.5 instead of dividing by zero.
                        if (num >= num2)
                        {
                              result = 0.5;
                        }
                        else
                        {
                              num *= 0.5;
                              result = num / num2;
                        }
                        GC.KeepAlive(this);
                        return result;
                  }
            }

            /// <summary>
            /// Same rule against the vertical field of view at offset 120: FOV2d 60 and FOVy 120
            /// give 30 / 120 = 0.25.
            /// </summary>
            public unsafe double NDC2dOffsetY
            {
                  get
                  {
                        double result;
                        global::Graphic3d_Camera* transient = Transient;
                        double num = *(double*)((IntPtr)transient + 136);
                        double num2 = *(double*)((IntPtr)transient + 120);
                        if (num >= num2)
                        {
                              result = 0.5;
                        }
                        else
                        {
                              num *= 0.5;
                              result = num / num2;
                        }
                        GC.KeepAlive(this);
                        return result;
                  }
            }

            /// <summary>
            /// Each out plane is created fresh, converted with _ToCPP and passed to Module1.bxdl in
            /// left, right, bottom, top, near, far order. The caller receives those six objects.
            /// </summary>
            public unsafe void Frustum(out gp_Pln theLeft, out gp_Pln theRight, out gp_Pln theBottom, out gp_Pln theTop, out gp_Pln theNear, out gp_Pln theFar)
            {
                  theLeft = new gp_Pln();
                  theRight = new gp_Pln();
                  theBottom = new gp_Pln();
                  theTop = new gp_Pln();
                  theNear = new gp_Pln();
                  theFar = new gp_Pln();
                  global::Graphic3d_Camera* nativeInstance = Transient;
                  global::gp_Pln* theFar2 = Module1._ToCPP(theFar);
                  global::gp_Pln* theNear2 = Module1._ToCPP(theNear);
                  global::gp_Pln* theTop2 = Module1._ToCPP(theTop);
                  global::gp_Pln* theBottom2 = Module1._ToCPP(theBottom);
                  global::gp_Pln* theRight2 = Module1._ToCPP(theRight);
                  global::gp_Pln* theLeft2 = Module1._ToCPP(theLeft);
                  Module1.bxdl(nativeInstance, theLeft2, theRight2, theBottom2, theTop2, theNear2, theFar2);
                  GC.KeepAlive(this);
            }

            public unsafe Graphic3d_WorldViewProjState WorldViewProjState
            {
                  get
                  {
                        // The returned wrapper points into the camera's own memory at offset 1740
                        // and is built without delete-on-finalize, so disposing it never passes an
                        // interior pointer of the camera to the native delete.
                        Graphic3d_WorldViewProjState result = new Graphic3d_WorldViewProjState((global::Graphic3d_WorldViewProjState*)((IntPtr)Transient + 1740), false);
                        GC.KeepAlive(this);
                        return result;
                  }
            }

            /// <summary>
            /// Reads offset 1748, which is offset 8 inside the state record embedded at 1740, so
            /// this matches WorldViewProjState.ProjectionState.
            /// </summary>
            public unsafe uint ProjectionState
            {
                  get
                  {
                        int result = *(int*)((IntPtr)Transient + 1748);
                        GC.KeepAlive(this);
                        return (uint)result;
                  }
            }

            /// <summary>
            /// Offset 1752 is offset 12 of the embedded record, so this matches
            /// WorldViewProjState.WorldViewState.
            /// </summary>
            public unsafe uint WorldViewState
            {
                  get
                  {
                        int result = *(int*)((IntPtr)Transient + 1752);
                        GC.KeepAlive(this);
                        return (uint)result;
                  }
            }

            /// <summary>
            /// The IsZeroToOneDepth setter calls this same native routine when the depth mode
            /// changes.
            /// </summary>
            public unsafe void InvalidateProjection()
            {
                  Module1.bqio(Transient);
                  GC.KeepAlive(this);
            }

            public unsafe void InvalidateOrientation()
            {
                  Module1.bxde(Transient);
                  GC.KeepAlive(this);
            }

            public unsafe void ResetCustomProjection()
            {
                  Module1.bxdd(Transient);
                  GC.KeepAlive(this);
            }

            /// <summary>
            /// Byte flag at offset 954; IsCustomMonoProjection reads the nearby byte at 952.
            /// </summary>
            public unsafe bool IsCustomStereoFrustum
            {
                  [return: MarshalAs(UnmanagedType.U1)]
                  get
                  {
                        bool result = *(byte*)((IntPtr)Transient + 954) != 0;
                        GC.KeepAlive(this);
                        return result;
                  }
            }

            public unsafe bool IsCustomMonoProjection
            {
                  [return: MarshalAs(UnmanagedType.U1)]
                  get
                  {
                        bool result = *(byte*)((IntPtr)Transient + 952) != 0;
                        GC.KeepAlive(this);
                        return result;
                  }
            }
      }
}

namespace Occt
{
      /// <summary>
      /// Thin wrapper with constructors, a type descriptor and DownCast, using the same subclass
      /// lookup as Graphic3d_Camera.
      /// </summary>
      public class Graphic3d_DataStructureManager : Standard_Transient
      {
            public unsafe Graphic3d_DataStructureManager(global::Graphic3d_DataStructureManager* instance)
                  : base((global::Standard_Transient*)instance)
            {
            }

            public Graphic3d_DataStructureManager(NativeInit.InitMode init)
                  : base(init)
            {
            }

            public static unsafe Standard_Type type_descriptor
            {
                  get
                  {
                        return Module1._ToNET(Module1.bqbp());
                  }
            }

            /// <summary>
            /// Same order as Graphic3d_Camera.DownCast: registered subclasses are tried first by
            /// reflection, then a plain wrapper is built; a null pointer returns null.
            /// </summary>
            public static unsafe Graphic3d_DataStructureManager DownCast(global::Graphic3d_DataStructureManager* val)
            {
                  if (val == null)
                  {
                        return null;
                  }
                  Type key = typeof(Graphic3d_DataStructureManager);
                  if (classTree.subclassMap.ContainsKey(key))
                  {
                        foreach (Type item in classTree.subclassMap[key])
                        {
                              object[] parameters = new object[1] { (IntPtr)val };
                              object obj = item.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, parameters);
                              if (obj != null)
                              {
                                    return (Graphic3d_DataStructureManager)obj;
                              }
                        }
                  }
                  return new Graphic3d_DataStructureManager(val);
            }

            /// <summary>
            /// IntPtr overload; zero gives a null pointer and therefore null.
            /// </summary>
            public static unsafe Graphic3d_DataStructureManager DownCast(IntPtr val)
            {
                  return DownCast((global::Graphic3d_DataStructureManager*)val.ToPointer());
            }
      }
}

namespace Occt
{
      /// <summary>
      /// Same shape as Graphic3d_DataStructureManager: constructors, type descriptor from
      /// Module1.bqbo and reflective DownCast.
      /// </summary>
      public class Graphic3d_Structure : Standard_Transient
      {
            public unsafe Graphic3d_Structure(global::Graphic3d_Structure* instance)
                  : base((global::Standard_Transient*)instance)
            {
            }

            public Graphic3d_Structure(NativeInit.InitMode init)
                  : base(init)
            {
            }

            public static unsafe Standard_Type type_descriptor
            {
                  get
                  {
                        return Module1._ToNET(Module1.bqbo());
                  }
            }

            /// <summary>
            /// Registered subclasses get the pointer first, and the first non-null result wins;
            /// otherwise a plain Graphic3d_Structure wraps it.
            /// </summary>
            public static unsafe Graphic3d_Structure DownCast(global::Graphic3d_Structure* val)
            {
                  if (val == null)
                  {
                        return null;
                  }
                  Type key = typeof(Graphic3d_Structure);
                  if (classTree.subclassMap.ContainsKey(key))
                  {
                        foreach (Type item in classTree.subclassMap[key])
                        {
                              object[] parameters = new object[1] { (IntPtr)val };
                              object obj = item.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, parameters);
                              if (obj != null)
                              {
                                    return (Graphic3d_Structure)obj;
                              }
                        }
                  }
                  return new Graphic3d_Structure(val);
            }

            /// <summary>
            /// IntPtr overload; zero gives a null pointer and therefore null.
            /// </summary>
            public static unsafe Graphic3d_Structure DownCast(IntPtr val)
            {
                  return DownCast((global::Graphic3d_Structure*)val.ToPointer());
            }
      }
}
