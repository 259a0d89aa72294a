/*
 * Wraps native AppDef_SmoothCriterion pointers as Standard_Transient objects. DownCast builds the
 * most specific wrapper it can find by trying the DownCast of each registered subclass through
 * reflection, and falls back to a plain AppDef_SmoothCriterion.
 */
using System;
using Occt;
namespace Occt
{
    public class AppDef_SmoothCriterion : Standard_Transient
    {
        /// <summary>
        /// The pointer is cast to Standard_Transient and handed to the base constructor.
        /// </summary>
        public unsafe AppDef_SmoothCriterion(global::AppDef_SmoothCriterion* instance) : base((global::Standard_Transient*)instance)
        {
        }

        public AppDef_SmoothCriterion(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Each read calls Module1.brdn again and converts the result with Module1._ToNET.
                return Module1._ToNET(Module1.brdn());
            }
        }

        public static unsafe AppDef_SmoothCriterion DownCast(global::AppDef_SmoothCriterion* val)
        {
            // A null pointer gives a null wrapper, not an empty one.
            if (val == null)
                return null;

            Type thisType = typeof(AppDef_SmoothCriterion);
            // Subclasses are looked up in classTree.subclassMap; when none are registered, the
            // fallback below is used.
            if (classTree.subclassMap.ContainsKey(thisType))
            {
                foreach (Type subClassType in classTree.subclassMap[thisType])
                {
                    object[] downCastParams = new object[1];
                    IntPtr ptrVal = new IntPtr(val);
                    downCastParams[0] = ptrVal;
                    // The address is passed as IntPtr, so the subclass's static DownCast(IntPtr)
                    // overload is bound; the first non-null result wins.
                    object downCastObj = subClassType.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod,
                                        null, null, downCastParams);
                    if (downCastObj != null)
                        return (AppDef_SmoothCriterion)downCastObj;
                }
            }
            // No subclass accepted the pointer, so a wrapper of this exact type is returned.
            return new AppDef_SmoothCriterion(val);
        }

        public static unsafe AppDef_SmoothCriterion DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, which the overload above turns into null.
            return DownCast((global::AppDef_SmoothCriterion*)val.ToPointer());
        }
    }
}
