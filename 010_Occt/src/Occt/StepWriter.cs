/*
 * Creates a native STEPControl_Writer when constructed and keeps it until finalization.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using Occt;
using NativeHandles;

namespace Occt
{
	public class StepWriter
	{
		private unsafe global::STEPControl_Writer* _Writer;
		
		public unsafe StepWriter()
		{
			// Module1.bxis builds the writer in the block from Module1.bpiw(0x04), and gchandle is
			// set only after that call returns. A throw therefore sends the block and Module1.bdzk
			// to the unwind helper, and a null block leaves _Writer null.
			global::STEPControl_Writer* p_TempAllocCPP = (global::STEPControl_Writer*)Module1.bpiw(0x04);
			bool gchandle = false;
			global::STEPControl_Writer* cPPInstance;
			try
			{
				if (p_TempAllocCPP != null)
				{
					cPPInstance = Module1.bxis(p_TempAllocCPP);
					gchandle = true;
				}
				else
				{
					cPPInstance = null;
					gchandle = true;
				}
			}
			finally
			{
				if (!gchandle)
				{
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.bdzk), p_TempAllocCPP);
				}
			}
			this._Writer = cPPInstance;
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Frees the native writer through an owning STEPControl_Writer wrapper, whose release path
		/// skips a null writer.
		/// </summary>
		unsafe ~StepWriter()
		{
			new STEPControl_Writer(this._Writer).Dispose();
			this._Writer = null;
		}
	}
}
