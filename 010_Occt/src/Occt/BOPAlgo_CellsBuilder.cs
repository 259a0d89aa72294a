/*
 * Forwards cells-builder requests to Module1: AddToResult and RemoveFromResult pass two shape
 * lists, one to take and one to avoid, while the AddAll and RemoveAll forms act on the whole
 * builder. The AddToResult and AddAllToResult overloads share one entry point each, filling in 0
 * for the material and false for the update flag when those arguments are left out. Every method
 * ends with GC.KeepAlive so the wrapper outlives the native call.
 */
namespace Occt
{
	
	public partial class BOPAlgo_CellsBuilder : BOPAlgo_Builder
	{
		public static unsafe new global::BOPAlgo_CellsBuilder* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			{
				return null;
			}

			return (global::BOPAlgo_CellsBuilder*)instancePtr.ToPointer();
		}

		public static unsafe new BOPAlgo_CellsBuilder Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			return instance == System.IntPtr.Zero ? null : new BOPAlgo_CellsBuilder((global::BOPAlgo_CellsBuilder*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe new BOPAlgo_CellsBuilder Cast(System.IntPtr instance)
		{
			return instance == System.IntPtr.Zero ? null : new BOPAlgo_CellsBuilder((global::BOPAlgo_CellsBuilder*)instance.ToPointer());
		}
		
		public override unsafe object Clone() { return new BOPAlgo_CellsBuilder(NativeInstance, false); }
		
		public unsafe void AddToResult(TopTools_ListOfShape theLSToTake, TopTools_ListOfShape theLSToAvoid)
		{
			var instancePtr = this.NativeInstance;
			// The avoid list is checked and unwrapped before the take list, so with both null the
			// exception comes from this first check; the arguments still reach brvt in take, avoid
			// order.
			if(object.ReferenceEquals(theLSToAvoid, null))
			{
				throw new System.NullReferenceException();
			}

			NativeListOfShape *arg1Ptr = theLSToAvoid.NativeInstance;
			if(object.ReferenceEquals(theLSToTake, null))
			{
				throw new System.NullReferenceException();
			}

			NativeListOfShape *arg0Ptr = theLSToTake.NativeInstance;
			
			// Material 0 and update false are the defaults this overload supplies.
			Module1.brvt(instancePtr, arg0Ptr, arg1Ptr, 0, false);
			System.GC.KeepAlive(this);
		}
		
		public unsafe void AddToResult(TopTools_ListOfShape theLSToTake, TopTools_ListOfShape theLSToAvoid, int theMaterial)
		{
			var instancePtr = this.NativeInstance;
			if(object.ReferenceEquals(theLSToAvoid, null))
			{
				throw new System.NullReferenceException();
			}

			NativeListOfShape *arg1Ptr = theLSToAvoid.NativeInstance;
			if(object.ReferenceEquals(theLSToTake, null))
			{
				throw new System.NullReferenceException();
			}

			NativeListOfShape *arg0Ptr = theLSToTake.NativeInstance;
			
			// Same call with the caller's material and the update flag still false.
			Module1.brvt(instancePtr, arg0Ptr, arg1Ptr, (int)(theMaterial), false);
			System.GC.KeepAlive(this);
		}
		
		public unsafe void AddToResult(TopTools_ListOfShape theLSToTake, TopTools_ListOfShape theLSToAvoid, int theMaterial, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)] bool theUpdate)
		{
			var instancePtr = this.NativeInstance;
			if(object.ReferenceEquals(theLSToAvoid, null))
			{
				throw new System.NullReferenceException();
			}

			NativeListOfShape *arg1Ptr = theLSToAvoid.NativeInstance;
			if(object.ReferenceEquals(theLSToTake, null))
			{
				throw new System.NullReferenceException();
			}

			NativeListOfShape *arg0Ptr = theLSToTake.NativeInstance;
			
			// Both material and update come from the caller; no range check is made on theMaterial
			// here.
			Module1.brvt(instancePtr, arg0Ptr, arg1Ptr, (int)(theMaterial), theUpdate);
			System.GC.KeepAlive(this);
		}
		
		public unsafe void AddAllToResult()
		{
			// Whole-builder form with material 0 and update false.
			Module1.brvs(NativeInstance, (int)(0), false);
			System.GC.KeepAlive(this);
		}
		
		public unsafe void AddAllToResult(int theMaterial)
		{
			Module1.brvs(NativeInstance, (int)(theMaterial), false);
			System.GC.KeepAlive(this);
		}
		
		public unsafe void AddAllToResult(int theMaterial, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)] bool theUpdate)
		{
			Module1.brvs(NativeInstance, (int)(theMaterial), theUpdate);
			System.GC.KeepAlive(this);
		}
		
		public unsafe void RemoveFromResult(TopTools_ListOfShape theLSToTake, TopTools_ListOfShape theLSToAvoid)
		{
			var instancePtr = this.NativeInstance;
			if(object.ReferenceEquals(theLSToAvoid, null))
			{
				throw new System.NullReferenceException();
			}

			NativeListOfShape *arg1Ptr = theLSToAvoid.NativeInstance;
			if(object.ReferenceEquals(theLSToTake, null))
			{
				throw new System.NullReferenceException();
			}

			NativeListOfShape *arg0Ptr = theLSToTake.NativeInstance;
			
			// RemoveFromResult takes no material or update flag; only the two lists go to brvr.
			Module1.brvr(instancePtr, arg0Ptr, arg1Ptr);
			System.GC.KeepAlive(this);
		}
		
		public unsafe void RemoveAllFromResult()
		{
			// RemoveAllFromResult, RemoveInternalBoundaries and MakeContainers pass only the
			// native pointer.
			Module1.brvq(NativeInstance);
			System.GC.KeepAlive(this);
		}
		
		public unsafe void RemoveInternalBoundaries()
		{
			Module1.brvp(NativeInstance);
			System.GC.KeepAlive(this);
		}
		
		public unsafe TopoDS_Shape AllParts
		{
			get
			{
				// The native result of brvu is converted to a managed TopoDS_Shape by
				// Module1._ToNET on every get.
				var result = Module1._ToNET(Module1.brvu(NativeInstance));
				System.GC.KeepAlive(this);
				
				return result;
			}
		}
		
		public unsafe void MakeContainers()
		{
			Module1.brvo(NativeInstance);
			System.GC.KeepAlive(this);
		}
	}

}
