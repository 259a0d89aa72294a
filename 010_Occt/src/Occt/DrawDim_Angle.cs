/*
 * Wraps a native DrawDim_Angle as a DrawDim_Dimension, passing its pointer up as the base type,
 * and exposes the native type descriptor. DownCast turns a null pointer into null. It then lets
 * each type registered under DrawDim_Angle in Standard_Transient.classTree.subclassMap try its own
 * DownCast through reflection, returns the first non-null result, and otherwise wraps the pointer
 * directly.
 */
namespace Occt
{
    using OCCTK;
    using NativeHandles;
    public class DrawDim_Angle : DrawDim_Dimension
    {
        public unsafe DrawDim_Angle(global::DrawDim_Angle* instance) : base((global::DrawDim_Dimension*) instance) { }
        public DrawDim_Angle(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
				return OCCTK.DrawDim.DrawDim_Angle.type_descriptor._ToNET();
            }
        }
        public static unsafe DrawDim_Angle DownCast(global::DrawDim_Angle* val)
        {
            if (val == null) { return null; }
            System.Type type = typeof(DrawDim_Angle);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
    		{
                foreach (var subType in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] args = new object[] { (System.IntPtr)val };
                    var result = subType.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, args);

                    if (result != null)
                    {
                        return (DrawDim_Angle)result;
                    }

                }
            }

            return new DrawDim_Angle(val);
        }

        /// <summary>
        /// IntPtr.Zero becomes a null pointer, so this overload also returns null for it.
        /// </summary>
        public static unsafe DrawDim_Angle DownCast(System.IntPtr val)
        {
            return DownCast((global::DrawDim_Angle*)val.ToPointer());
        }


    }
}
