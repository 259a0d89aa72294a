/*
 * Wraps a native TCollection_HExtendedString handle so managed code can read and edit the string
 * in place. Each method forwards the Transient pointer and its arguments to a Module1 call, then
 * calls GC.KeepAlive so the wrapper stays reachable until the native call returns. DownCast
 * resolves the most derived registered managed wrapper by reflection.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;
namespace Occt
{
    public partial class TCollection_HExtendedString : Standard_Transient
    {
        /// <summary>
        /// Passes the pointer on as a Standard_Transient pointer without copying the string.
        /// </summary>
        public unsafe TCollection_HExtendedString(global::TCollection_HExtendedString * instance):base((global::Standard_Transient *)instance) {}
        public TCollection_HExtendedString(NativeHandles.NativeInit.InitMode init):base(init){}
        #region Visual_C+_11_v1.Method
        /// <summary>
        /// Converts the result of Module1.btvs with _ToNET each time the property is read.
        /// </summary>
        public static unsafe Standard_Type type_descriptor { get { var num = Module1.btvs(); return Module1._ToNET(num); } }
        #endregion
        #region Visual_C+_11_v1.Method
        /// <summary>
        ///Downcast function for handles
        ///Up-casts will work automatically, but down-casts need to cast to implementation
        ///this will construct the class of the correct type, without copying the contents
        /// </summary>
        public static unsafe TCollection_HExtendedString DownCast(global::TCollection_HExtendedString * val)
        {
            // A null pointer returns null.
            if (val == null)
            {
                return null;
            }
            object ret = null;
            Type currenttype = typeof(TCollection_HExtendedString);
            object[] paramList = new object[1];
            if (classTree.subclassMap.ContainsKey(currenttype))
            {
                // Each subclass registered under this type in classTree.subclassMap gets its
                // public static DownCast called with the pointer as an IntPtr, and the first
                // non-null result is returned.
                foreach (Type t in classTree.subclassMap[currenttype])
                {
                    paramList = new object[1];
                    paramList[0] = (new IntPtr((void *)val));
                    ret = t.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.Default | BindingFlags.Public, null, null, paramList);
                    if (ret != null)
                    {
                        return (TCollection_HExtendedString)ret;
                    }
                }
            }

            // The fallback when no registered subclass claims the pointer.
            return new TCollection_HExtendedString(val);
        }
        public static unsafe TCollection_HExtendedString DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, which gives null.
            return DownCast((global::TCollection_HExtendedString *)val.ToPointer());
        }
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe void ChangeAll(char aChar,char NewChar) {
             // Passes both characters to Module1.cbqv.
             Module1.cbqv(Transient,aChar,NewChar); GC.KeepAlive(this); }
        #endregion
        #region Visual_C+_11_v1.Method
        /// <summary>
        /// Forwards to Module1.cbqu on the same native string. The handle is kept.
        /// </summary>
        public unsafe void Clear() { Module1.cbqu(Transient); GC.KeepAlive(this); }
        #endregion
        #region Visual_C+_11_v1.Method
        /// <summary>
        /// The result comes from Module1.btvr.
        /// </summary>
        public unsafe bool IsEmpty{[return: MarshalAs(UnmanagedType.U1)] get {var result = Module1.btvr(Transient); GC.KeepAlive(this); return result;}}
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe void Insert(int where,char what) {
             // The position and character go unchanged to Module1.cbqt, and no range check happens
             // on the managed side.
             Module1.cbqt(Transient,@where,what); GC.KeepAlive(this); }
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe bool IsAscii{[return: MarshalAs(UnmanagedType.U1)] get {var result = Module1.btvq(Transient); GC.KeepAlive(this); return result;}}
        #endregion
        #region Visual_C+_11_v1.Method
        /// <summary>
        /// Read from the native string through Module1.btvp on every access, not cached.
        /// </summary>
        public unsafe int Length{get {var result = Module1.btvp(Transient); GC.KeepAlive(this); return result;}}
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe void Remove(int where) {
             // Calls the same Module1.cbqq as the two-argument overload, with a count of 1.
             Module1.cbqq(Transient,@where,(int)(1)); GC.KeepAlive(this); }
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe void Remove(int @where, int ahowmany) {
             // The position and count pass to Module1.cbqq unchanged.
             Module1.cbqq(Transient,@where,ahowmany); GC.KeepAlive(this); }
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe void RemoveAll(char what) {
             // Passes the character to Module1.cbqp.
             Module1.cbqp(Transient,what); GC.KeepAlive(this); }
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe void SetValue(int where,char what) {
             // Passes the position and new character to Module1.cbqo, and no managed bounds check
             // is made.
             Module1.cbqo(Transient,@where,what); GC.KeepAlive(this); }
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe void Trunc(int ahowmany) {
             // The count goes straight to Module1.cbqk.
             Module1.cbqk(Transient,ahowmany); GC.KeepAlive(this); }
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe char Value(int where) {
            // The character comes from Module1.cbqj for the given position.
            var result = Module1.cbqj(Transient,@where); GC.KeepAlive(this); return result;
        }
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe TCollection_ExtendedString String {

            get {
            // Wraps the result of Module1.btvx in a new TCollection_ExtendedString on each read.
            var result = new TCollection_ExtendedString(Module1.btvx(Transient)); GC.KeepAlive(this);  return result;
            }
        }
        #endregion
    }
}
