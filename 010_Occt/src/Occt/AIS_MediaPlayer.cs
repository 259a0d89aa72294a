/*
 * Maps native Media_PlayerContext and AIS_MediaPlayer pointers to .NET wrappers, picking the most
 * derived registered wrapper type. Both classes follow one pattern. A static type_descriptor is
 * fetched from native code on each read. DownCast tries the subclasses listed under the class in
 * Standard_Transient.classTree.subclassMap before building a wrapper of its own type.
 */
using NativeHandles;
using System;
using System.Collections.Generic;
using System.Reflection;
namespace Occt
{
    public unsafe partial class Media_PlayerContext : Standard_Transient
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public unsafe Media_PlayerContext(global::Media_PlayerContext* instance)
            : base((global::Standard_Transient*)instance) { }
        /// <summary>
        ///  Constructor
        /// </summary>
        public Media_PlayerContext(NativeHandles.NativeInit.InitMode init)
            : base(init) { }

        public static Standard_Type type_descriptor
        {
            get
            {
                // Not cached; every read calls Module1.bqvo again and wraps the result through
                // Module1._ToNET.
                Standard_Type result = Module1._ToNET(Module1.bqvo());
                return result;
            }
        }

        // static methods

        public static unsafe Media_PlayerContext DownCast(global::Media_PlayerContext* val)
        {
            // A null pointer yields null rather than a wrapper over null.
            if (val == null) return null;
            System.Type type_ = typeof(Media_PlayerContext);
            // Types with no registered subclasses skip reflection entirely.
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
                        // The pointer is boxed as an IntPtr so reflection binds to the subclass's
                        // IntPtr DownCast overload; InvokeMember throws if no public static
                        // DownCast taking it exists.
                        object result_ = cur.InvokeMember("DownCast",
                            /* staic invoking*/ System.Reflection.BindingFlags.InvokeMethod |
                            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static,
                            null, null, args);
                        // Subclasses are tried in list order, and the first non-null result ends
                        // the search; later ones are not called.
                        if (result_ != null)
                            return (Media_PlayerContext)result_;
                        if (!enum_.MoveNext()) break;
                    }
            }
            // Reached when nothing is registered or every subclass returned null.
            return new Media_PlayerContext(val);
        }
        public static unsafe Media_PlayerContext DownCast(System.IntPtr val)
        {
            // Zero converts to a null pointer, which the pointer overload returns as null.
            return DownCast((global::Media_PlayerContext*)val.ToPointer());
        }
    }
    public unsafe partial class AIS_MediaPlayer : AIS_InteractiveObject
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public unsafe AIS_MediaPlayer(global::AIS_MediaPlayer* instance)
            : base((global::AIS_InteractiveObject*)instance) { }
        /// <summary>
        ///  Constructor
        /// </summary>
        public AIS_MediaPlayer(NativeHandles.NativeInit.InitMode init)
            : base(init) { }

        public static Standard_Type type_descriptor
        {
            get
            {
                // Reads the descriptor through Module1.bqvn on each call, separately from the
                // context's descriptor above.
                Standard_Type result = Module1._ToNET(Module1.bqvn());
                return result;
            }
        }

        // static methods

        public static unsafe AIS_MediaPlayer DownCast(global::AIS_MediaPlayer* val)
        {
            if (val == null) return null;
            System.Type type_ = typeof(AIS_MediaPlayer);
            // Only subclasses registered under AIS_MediaPlayer itself are tried, not those under
            // AIS_InteractiveObject.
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
                        // For a list [A, B] where A returns null and B returns a wrapper, B's
                        // wrapper is returned as AIS_MediaPlayer.
                        object result_ = cur.InvokeMember("DownCast",
                            /* staic invoking*/ System.Reflection.BindingFlags.InvokeMethod |
                            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static,
                            null, null, args);
                        // The cast throws InvalidCastException if a subclass's DownCast returns an
                        // object not derived from AIS_MediaPlayer.
                        if (result_ != null)
                            return (AIS_MediaPlayer)result_;
                        if (!enum_.MoveNext()) break;
                    }
            }
            // The fallback wraps the pointer as a plain AIS_MediaPlayer through the pointer
            // constructor.
            return new AIS_MediaPlayer(val);
        }
        public static unsafe AIS_MediaPlayer DownCast(System.IntPtr val)
        {
            // A zero IntPtr reaches the pointer overload as null and comes back as null.
            return DownCast((global::AIS_MediaPlayer*)val.ToPointer());
        }
    }
}
