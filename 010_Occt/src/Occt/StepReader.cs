/*
 * Creates and holds a native STEPControl_Reader. The constructor passes the block from
 * Module1.bpiw(0x44) to Module1.bxip. If that call throws, the finally block hands the block and
 * Module1.bdzl to the unwind helper; a null block leaves _Reader null.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using Occt;
using NativeHandles;

namespace Occt
{
	public class StepReader
	{
		private unsafe global::STEPControl_Reader* _Reader;
		
		public unsafe StepReader()
		{
			global::STEPControl_Reader* p_TempAllocCPP = (global::STEPControl_Reader*)Module1.bpiw(0x44);
			bool gchandle = false;
			global::STEPControl_Reader* cPPInstance;
			try
			{
				if (p_TempAllocCPP != null)
				{
					cPPInstance = Module1.bxip(p_TempAllocCPP);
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
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.bdzl), p_TempAllocCPP);
				}
			}
			this._Reader = cPPInstance;
			GC.KeepAlive(this);
		}
	}
}
