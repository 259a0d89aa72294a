/*
 * Wraps a native document application, handing the pointer to the CDF_Application base after a
 * cast, and adds queries that go to Module1 with the Transient pointer. DownCast uses the same
 * lookup as the other wrappers: subclasses listed in classTree.subclassMap for this type are asked
 * first, then a plain TDocStd_Application is built. The two format methods return newly created
 * sequences that native calls fill, and IsInSession forwards a path and returns the native int.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
    using NativeHandles;
    
    public unsafe partial class TDocStd_Application : CDF_Application
    {
        public unsafe TDocStd_Application(global::TDocStd_Application* instance) : base((global::CDF_Application*)instance)
        {
        }
        
        public TDocStd_Application(NativeInit.InitMode init) : base(init)
        {
        }
        
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.brga());
            }
        }
        
        /// <summary>
        /// Null returns null. Each registered subclass is called through reflection with the
        /// pointer boxed as IntPtr, and the first non-null result is returned; otherwise this type
        /// wraps the pointer.
        /// </summary>
        public unsafe static new TDocStd_Application DownCast(global::TDocStd_Application* val)
        {
            if (val == null)
            {
                return null;
            }
            
            object downCastResult;
            object[] methodParamValues;
            
            var latestType = typeof(TDocStd_Application);
            if (classTree.subclassMap.ContainsKey(latestType))
            {
                foreach (var type in classTree.subclassMap[latestType])
                {
                    methodParamValues = new object[] {(IntPtr) val};
                    downCastResult = type
                      .InvokeMember("DownCast",
                                    BindingFlags.Public
                                    | BindingFlags.Static
                                    | BindingFlags.InvokeMethod,
                                    null,
                                    null,
                                    methodParamValues);
                    
                    if (downCastResult != null)
                    {
                        return (TDocStd_Application) downCastResult;
                    }
                }
            }
            
            return new TDocStd_Application(val);
        }
        
        /// <summary>
        /// IntPtr.Zero becomes a null pointer, which the pointer overload answers with null.
        /// </summary>
        public unsafe static new TDocStd_Application DownCast(IntPtr val)
        {
            return DownCast((global::TDocStd_Application*) val.ToPointer());
        }
        
        /// <summary>
        /// Returns the result of Module1.brfz for the native application on each read; nothing is
        /// cached.
        /// </summary>
        public unsafe System.Boolean IsDriverLoaded
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                
                var __ret = Module1.brfz(this.Transient);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        public unsafe void ReadingFormats(out TColStd_SequenceOfAsciiString theFormats) 
        {
            // A fresh sequence is created and assigned to the out parameter before the native
            // call, and its native pointer is passed to Module1.cclg for filling, so the caller
            // always receives a new sequence object.
            theFormats = new TColStd_SequenceOfAsciiString();
            
            var _this = this.Transient;
            var __out0 = theFormats;
            if (ReferenceEquals(__out0, null))
            {
                throw new global::System.NullReferenceException();
            }
            var __arg0 = __out0.NativeInstance;
            Module1.cclg(
                _this, __arg0);
            GC.KeepAlive(this);
        }
        
        public unsafe void WritingFormats(out TColStd_SequenceOfAsciiString theFormats) 
        {
            // Same pattern as ReadingFormats, but the new sequence's pointer goes to Module1.cclf.
            theFormats = new TColStd_SequenceOfAsciiString();
            
            var _this = this.Transient;
            var __out0 = theFormats;
            if (ReferenceEquals(__out0, null))
            {
                throw new global::System.NullReferenceException();
            }
            var __arg0 = __out0.NativeInstance;
            Module1.cclf(
                _this, __arg0);
            GC.KeepAlive(this);
        }
        
        public unsafe int NbDocuments
        {
            get
            {
                
                // Read from Module1.brfy on every access, so the count reflects the current native
                // state.
                var __ret = Module1.brfy(this.Transient);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        public unsafe int IsInSession(TCollection_ExtendedString path) 
        {
            
            var _this = this.Transient;
            // A null path throws NullReferenceException before any native call; otherwise the
            // path's native pointer is passed to Module1.cclb and its int result is returned
            // unchanged.
            if (ReferenceEquals(path, null))
            {
                throw new global::System.NullReferenceException();
            }
            var __arg0 = path.NativeInstance;
            var __ret = Module1.cclb(
                _this, __arg0);
            GC.KeepAlive(this);
            return __ret;
        }
    }
}
