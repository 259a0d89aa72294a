/*
 * Managed wrappers for two interactive-object types follow one pattern: a constructor from a typed
 * native pointer, a constructor from an initialization mode, a static type descriptor fetched
 * through Module1, and DownCast. DownCast looks up the managed subclasses registered for the type
 * in Standard_Transient.classTree.subclassMap and asks each in turn, through reflection, to
 * DownCast the same address. If none produces a wrapper, it wraps the pointer as the declared
 * type. AIS_PointEx adds two methods that forward its Transient pointer and their arguments to
 * Module1.
 */
using System;
using System.Security;
using System.Xml.Serialization;
#pragma warning disable 1591

namespace Occt
{
    public class AIS_PointCloud : AIS_InteractiveObject
    {
        /// <summary>
        /// The typed pointer is upcast to the base constructor's parameter type.
        /// </summary>
        public unsafe AIS_PointCloud(global::AIS_PointCloud* instance)
            : base((global::AIS_InteractiveObject*)instance)
        {
        }

        public AIS_PointCloud(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// The values are explicit: DM_Points is 0 and DM_BndBox is 2, with no member for 1.
        /// </summary>
        public enum DisplayMode
        {
            DM_Points = 0,

            DM_BndBox = 2
        }

        /// <summary>
        /// The members take 0, 1 and 2 in declaration order.
        /// </summary>
        public enum SelectionMode
        {
            SM_Points,

            SM_SubsetOfPoints,

            SM_BndBox
        }

        /// <summary>
        /// The new modifier hides the inherited static descriptor, so each wrapper type reports its
        /// own.
        /// </summary>
        static public unsafe new Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.AIS_PointCloud_TypeDescriptor()); }
        }

        /// <summary>
        /// A null pointer gives null. Otherwise each registered subclass's public static DownCast
        /// is invoked with the address boxed as an IntPtr, so the IntPtr overload is bound. The
        /// first non-null result wins, in the subclass collection's enumeration order.
        /// </summary>
        public static unsafe new AIS_PointCloud DownCast(global::AIS_PointCloud* val)
        {
            if (val == null)
                return null;
            object result;
            Object[] param2;
            var argumentsType2 = typeof(AIS_PointCloud);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(argumentsType2))
            {
                using (var enumerator = Standard_Transient.classTree.subclassMap[argumentsType2].GetEnumerator())
                {
                    if (enumerator.MoveNext())
                    {
                        do
                        {
                            var currentType1 = enumerator.Current;
                            param2 = new Object[]
                            {
                                new IntPtr(val)
                            };
                            result = currentType1.InvokeMember("DownCast",
                                System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public |
                                System.Reflection.BindingFlags.InvokeMethod, null, null, param2);
                            if (result != null)
                            {
                                return (AIS_PointCloud) result;
                            }
                        } while (enumerator.MoveNext());
                    }
                }
            }
            // This is reached when no subclass is registered or every subclass returned null, and
            // it wraps val as exactly this type.
            return new AIS_PointCloud(val);
        }

        /// <summary>
        /// IntPtr.Zero becomes a null pointer, which the pointer overload turns into null.
        /// </summary>
        public static unsafe new AIS_PointCloud DownCast(IntPtr val)
        {
            return DownCast((global::AIS_PointCloud*) val.ToPointer());
        }
    }
    public sealed partial class AIS_PointEx : AIS_Point
    {
        public unsafe AIS_PointEx(global::AIS_PointEx* instance)
            : base((global::AIS_Point*)instance)
        {
        }

        public AIS_PointEx(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        static public unsafe new Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.AIS_PointEx_TypeDescriptor()); }
        }

        /// <summary>
        /// This is the same subclass-first lookup as AIS_PointCloud.DownCast, falling back to a
        /// plain AIS_PointEx wrapper.
        /// </summary>
        public static unsafe new AIS_PointEx DownCast(global::AIS_PointEx* val)
        {
            if (val == null)
                return null;
            object result;
            object[] param2;
            var argumentsType2 = typeof(AIS_PointEx);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(argumentsType2))
            {
                using (var enumerator = Standard_Transient.classTree.subclassMap[argumentsType2].GetEnumerator())
                {
                    if (enumerator.MoveNext())
                    {
                        do
                        {
                            var currentType1 = enumerator.Current;
                            param2 = new object[]
                                {
                                    new IntPtr(val)
                                };
                            result = currentType1.InvokeMember("DownCast",
                                System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public |
                                System.Reflection.BindingFlags.InvokeMethod, null, null, param2);
                            if (result != null)
                            {
                                return (AIS_PointEx)result;
                            }
                        } while (enumerator.MoveNext());
                    }
                }
            }
            return new AIS_PointEx(val);
        }

        public static unsafe new AIS_PointEx DownCast(IntPtr val)
        {
            return DownCast((global::AIS_PointEx*)val.ToPointer());
        }

        public unsafe void EnableBackground(double theTransparency)
        {
            // GC.KeepAlive after the native call keeps this wrapper from being finalized while the
            // call runs.
            Module1.AIS_PointEx_EnableBackground(Transient, theTransparency);
            GC.KeepAlive(this);
        }

        public unsafe void SetBackgroundColor(Quantity_Color aColor)
        {
            var nativeInstance = Transient;
            // The color travels as its NativeInstance pointer.
            Module1.AIS_PointEx_SetBackgroundColor(nativeInstance, aColor.NativeInstance);
            GC.KeepAlive(this);
        }
    }
}
