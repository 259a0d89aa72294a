/*
 * Wraps a native message router as a Message_Printer, exposing a MessageEvent field for
 * subscribers and a trace level kept directly in native memory. DownCast resolves a raw pointer to
 * the most specific registered wrapper, and Dispose runs ReleaseRouter before the base class
 * release.
 */
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using Occt;
using NativeHandles;

namespace Occt
{
	public partial class MessageRouter : Message_Printer
	{
		public delegate void MessageEvent(string text, Message_Gravity gravity);

		private unsafe delegate void NativeCallbackDelegate(global::TCollection_ExtendedString* theString, global::Message_Gravity theGravity);
		
		private unsafe NativeCallbackDelegate _NativeCallbackDelegate;

		public MessageEvent MessageArrived;
		
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bxil());
			}
		}

		public unsafe MessageRouter(NativeMessageRouter* instance) : base((global::Message_Printer*)instance) { }
		
		public MessageRouter(NativeInit.InitMode init) : base(init) { }

		/// <summary>
		/// Null gives null. Each registered subclass's static DownCast is invoked by reflection
		/// with the pointer as IntPtr, and the first non-null result is returned; otherwise it
		/// falls back to a plain MessageRouter.
		/// </summary>
		public static unsafe MessageRouter DownCast(NativeMessageRouter* val)
		{
			if (val == null)
			{
				return null;
			}
			Type childClassType = typeof(MessageRouter);
			if (classTree.subclassMap.ContainsKey(childClassType))
			{
				foreach (Type TempType in classTree.subclassMap[childClassType])
				{
					object[] Params1 = new object[1];
					IntPtr Params2 = new IntPtr((void*)val);
					Params1[0] = Params2;
					object RetObj = TempType.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, Params1);
					if (RetObj != null)
					{
						return (MessageRouter)RetObj;
					}
				}
			}
			return new MessageRouter(val);
		}
		
		public static unsafe MessageRouter DownCast(IntPtr val)
		{
			return MessageRouter.DownCast((NativeMessageRouter*)val.ToPointer());
		}

		/// <summary>
		/// Reads and writes an Int32 at byte offset 8 of the native instance, converted to or from
		/// Message_Gravity.
		/// </summary>
		public unsafe Message_Gravity TraceLevel
		{
			get
			{
				Int32 p_TraceLevel = *(Int32*)((byte*)_NativeInstance + 8);
				GC.KeepAlive(this);
				return (Message_Gravity)p_TraceLevel;
			}
			set
			{
				*(Int32*)((byte*)_NativeInstance + 8) = (Int32)value;
				GC.KeepAlive(this);
			}
		}
		
		/// <summary>
		/// base.Dispose sits in a finally block, so the base release still runs if ReleaseRouter
		/// throws. The two branches differ only in the flag passed on.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.ReleaseRouter();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			try
			{
				this.ReleaseRouter();
			}
			finally
			{
				base.Dispose(false);
			}
		}
	}
}
