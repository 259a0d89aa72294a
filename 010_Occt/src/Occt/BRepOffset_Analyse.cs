/*
 * Managed wrapper class for a native BRepOffset_Analyse that inherits owning disposal from
 * AnalyseOwningHandle and adds conversion from raw IntPtr values.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using System.Runtime;

using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;


using System.Runtime.Versioning;

using System.Security;
using System.Security.Permissions;

using System.Xml.Serialization;
using NativeHandles;
namespace Occt
{
    public partial class BRepOffset_Analyse : AnalyseOwningHandle
    {
        public static unsafe global::BRepOffset_Analyse* To(IntPtr instancePtr)
		{
		
		    // A zero address becomes a null pointer rather than being dereferenced.
		    if (instancePtr == IntPtr.Zero) return default(global::BRepOffset_Analyse*);
		
			var instance = (global::BRepOffset_Analyse*)instancePtr.ToPointer();
			return instance;
		}
		
		public static unsafe BRepOffset_Analyse Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
		    BRepOffset_Analyse wrapper;
		
		    // A zero address yields null instead of a wrapper, so callers must check the result.
		    if (instance == IntPtr.Zero) wrapper = null;
		
		    else
			{
			    wrapper = new BRepOffset_Analyse((global::BRepOffset_Analyse*)instance.ToPointer(), deleteOnFinalize);
			}
			
			return wrapper;
        }
		
		public static unsafe BRepOffset_Analyse Cast(IntPtr instance)
        {
		    BRepOffset_Analyse wrapper;
		
		    if (instance == IntPtr.Zero) wrapper = null;
		
		    else
			{
			    // This overload uses the owning constructor, so disposing the returned wrapper
			    // deletes the native object.
			    wrapper = new BRepOffset_Analyse((global::BRepOffset_Analyse*)instance.ToPointer());
			}
			
			return wrapper;
        }
		
        /// <summary>
        /// Returns a new wrapper around the same native instance.
        /// </summary>
        public override unsafe object Clone()
        {
		    // Passing false makes the copy non-owning, so only the original wrapper deletes the
		    // shared native object.
		    return new BRepOffset_Analyse(NativeInstance, false);
		}
    }
}
