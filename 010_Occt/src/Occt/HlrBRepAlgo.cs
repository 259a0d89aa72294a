/*
 * Holds a native projector shared by two algorithm wrappers, HlrBRepAlgo and HlrBRepAlgoPoly, each
 * of which also keeps native algorithm and extractor pointers. HlrBRepAlgoBase builds a projector
 * on construction and rebuilds it from a gp_Trsf in SetProjection, and HlrBRepAlgo.Update passes
 * that projector to its algorithm. Each subclass frees its native objects in ReleaseAlgo, which is
 * reached only through Dispose(true).
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Occt;
using NativeHandles;

namespace Occt
{
	public abstract class HlrBRepAlgoBase
	{
		protected unsafe global::HLRAlgo_Projector* _Projector;
		
		public abstract TopoDS_Shape GetResult(HlrEdgeTypes type, TopoDS_Shape sourceShape);
		
		public abstract void Update();
		
		/// <summary>
		/// The block from Module1.bpiw(0x190) goes to Module1.bxjl. If that call throws, gchandle
		/// stays false, and the finally block passes the block and Module1.bead to the unwind
		/// helper. A null block leaves _Projector null.
		/// </summary>
		protected unsafe HlrBRepAlgoBase()
		{
			global::HLRAlgo_Projector* p_TempAllocCPP = (global::HLRAlgo_Projector*)Module1.bpiw(0x190);
			bool gchandle = false;
			global::HLRAlgo_Projector* cPPInstance;
			try
			{
				if (p_TempAllocCPP != null)
				{
					cPPInstance = Module1.bxjl(p_TempAllocCPP);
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
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.bead), p_TempAllocCPP);
				}
			}
			this._Projector = cPPInstance;
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Module1.bpiv runs on the current projector first. A replacement is then built from the
		/// converted Transform with false and 0.0f, using the same throw cleanup as the
		/// constructor.
		/// </summary>
		public unsafe void SetProjection(gp_Trsf Transform)
		{
			Module1.bpiv(_Projector);
			global::HLRAlgo_Projector* p_TempAllocCPP = (global::HLRAlgo_Projector*)Module1.bpiw(0x190);
			bool gchandle = false;
			global::HLRAlgo_Projector* cPPInstance;
			try
			{
				if (p_TempAllocCPP != null)
				{
					cPPInstance = Module1.bxjl(p_TempAllocCPP, Module1._ToCPP(Transform), false, 0.0f);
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
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.bead), p_TempAllocCPP);
				}
			}
			this._Projector = cPPInstance;
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Forwards with a null source shape.
		/// </summary>
		public TopoDS_Shape GetResult(HlrEdgeTypes type)
		{
			return this.GetResult(type, null);
		}
	}

	public partial class HlrBRepAlgo : HlrBRepAlgoBase, IDisposable
	{
		private unsafe opencascade.HlrAlgoHandle* _Algo;
		
		private unsafe global::HLRBRep_HLRToShape* _Extractor;
		
		private unsafe void ReleaseAlgo()
		{
			opencascade.HlrAlgoHandle* pAlgo = this._Algo;
			if (pAlgo != null)
			{
				Module1.beac(pAlgo);
				Module1.delete(pAlgo, 4);
				this._Algo = null;
			}
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Reads the Int32 at the start of _Algo and makes three calls in a fixed order: bxjh with
		/// the projector, then bxjg, then bxjf.
		/// </summary>
		public override unsafe void Update()
		{
			Module1.bxjh(*(Int32*)_Algo, _Projector);
			Module1.bxjg(*(Int32*)_Algo);
			Module1.bxjf(*(Int32*)_Algo);
			GC.KeepAlive(this);
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.ReleaseAlgo();
				return;
			}
		}
		
		
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}

	public partial class HlrBRepAlgoPoly : HlrBRepAlgoBase, IDisposable
	{
		private unsafe opencascade.HlrPolyAlgoHandle* _Algo;
		
		private unsafe global::HLRBRep_PolyHLRToShape* _Extractor;
		
		/// <summary>
		/// Releases the extractor before the algorithm and nulls each field afterwards, so a
		/// repeated call skips both.
		/// </summary>
		private unsafe void ReleaseAlgo()
		{
			global::HLRBRep_PolyHLRToShape* extractor = this._Extractor;
			if (extractor != null)
			{
				Module1.beba(extractor, 1u);
				this._Extractor = null;
			}
			opencascade.HlrPolyAlgoHandle* algo = this._Algo;
			if (algo != null)
			{
				Module1.bebh(algo);
				Module1.delete(algo, 4);
				this._Algo = null;
			}
			GC.KeepAlive(this);
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.ReleaseAlgo();
				return;
			}
		}
		
		
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
