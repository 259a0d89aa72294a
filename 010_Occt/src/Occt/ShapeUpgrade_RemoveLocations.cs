/*
 * Wraps a native object reached through the Transient pointer of its Standard_Transient base.
 * DownCast turns a raw pointer into a managed wrapper. It first offers the pointer to every
 * subclass registered in Standard_Transient.classTree, and otherwise wraps it as this type. Remove
 * forwards a shape to a native call. RemoveLevel reads and writes an enum stored directly at byte
 * offset 8 of the native object, clamping the value on write.
 */
namespace Occt
{
    /// <summary>
	/// No available documentation.
    /// </summary>
    public partial class ShapeUpgrade_RemoveLocations : Standard_Transient
    {
        /// <summary>
        /// Creates new instance of ShapeUpgrade_RemoveLocations from pointer
        /// </summary>
        public unsafe ShapeUpgrade_RemoveLocations(global::ShapeUpgrade_RemoveLocations* instance) : base((global::Standard_Transient*)instance)
        {
        }

        /// <summary>
        /// Initializes class instance using initialization mode
        /// </summary>
        public ShapeUpgrade_RemoveLocations(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        /// <summary>
        /// Gets type descriptor for class ShapeUpgrade_RemoveLocations
        /// </summary>
        public static unsafe new Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.caxi());
            }
        }

        /// <summary>
        /// Casts an object to type ShapeUpgrade_RemoveLocations
        /// </summary>
        public static unsafe new ShapeUpgrade_RemoveLocations DownCast(global::ShapeUpgrade_RemoveLocations* val)
        {
            // A null native pointer yields null instead of a wrapper around nothing.
            if ((nint)val == 0) { return null; }

            // In case this object has subclasses, we try to cast it to one of them
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(ShapeUpgrade_RemoveLocations)))
            {
                // Subclasses are tried in the order the map holds them, and the first non-null
                // result wins, so a more derived wrapper is preferred over this type.
                foreach (var subclass in Standard_Transient.classTree.subclassMap[typeof(ShapeUpgrade_RemoveLocations)])
                {
                    // Invoked by reflection with a null target, so each registered subclass must
                    // expose a public static DownCast that accepts an IntPtr.
                    var downcastedObject = subclass.InvokeMember(
                        "DownCast",
                        System.Reflection.BindingFlags.Static
                            | System.Reflection.BindingFlags.Public
                            | System.Reflection.BindingFlags.InvokeMethod,
                        null, null, new object[] { new System.IntPtr(val) });

                    if (downcastedObject != null)
                    {
                        return (ShapeUpgrade_RemoveLocations)downcastedObject;
                    }
                }
            }

            // Reached when no subclass is registered or none of them accepted the pointer.
            return new ShapeUpgrade_RemoveLocations(val);
        }

        /// <summary>
        /// Casts an object to type ShapeUpgrade_RemoveLocations
        /// </summary>
        public static unsafe new ShapeUpgrade_RemoveLocations DownCast(System.IntPtr val) => DownCast((global::ShapeUpgrade_RemoveLocations*)val.ToPointer());

        public unsafe bool Remove(TopoDS_Shape theShape)
        {
            var __ret = Module1.caxh(Transient, Module1._ToCPP(theShape));
            // Keeps this wrapper reachable until the native call has returned, so it cannot be
            // finalized while Transient is in use.
            System.GC.KeepAlive(this);
            return __ret;
        }

        public unsafe TopAbs_ShapeEnum RemoveLevel
        {
            get
            {
                // The getter reads the field as the enum type, while the setter writes the same
                // four bytes through an int pointer.
                var __ret = *(TopAbs_ShapeEnum*)((byte*)Transient + 8);
                System.GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                var __this = Transient;
                // Values ordered after TopAbs_FACE in the enum, for example TopAbs_EDGE, are
                // stored as TopAbs_FACE, so the stored level never exceeds it.
                if (value > TopAbs_ShapeEnum.TopAbs_FACE)
                {
                    *(int*)((byte*)__this + 8) = (int)TopAbs_ShapeEnum.TopAbs_FACE;
                }
                else
                {
                    *(int*)((byte*)__this + 8) = (int)value;
                }

                System.GC.KeepAlive(this);
            }
        }
    }
}
