// MoveNext of the list and sequence enumerators: the first call makes the native iterator on
// the collection's first item, later calls step it; each returns whether an item is there.
namespace Occt
{
	public unsafe partial class AIS_ListOfInteractive
	{
		public unsafe partial class AIS_ListOfInteractiveEnum
		{
			/// <summary>
			/// Works as IEnumerator.MoveNext for this list. A foreach calls it before each read of
			/// Current, and Current reads through the same _iterator block, so Current has meaning
			/// only after a call here has returned true.
			/// </summary>
			public virtual bool MoveNext()
			{
				// _iterator stays null until the first call, so this test is what tells the first
				// call from later ones. Init therefore runs once per enumerator, and every later
				// call only steps.
				if (_iterator == null)
				{
					// Module1.@new(8u) gives an 8-byte block for the native iterator. The cast
					// only types the pointer, and Init writes the iterator's state into that block
					// before anything reads it.
					_iterator = (global::NativeIterator*)global::Module1.@new(8u);
					// Init binds the iterator to the collection that _mixinVector points at and
					// leaves it on the first item. For an empty list, More then returns false on
					// this very first call.
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					// Next moves on by one node. It is reached only after Init has run, because
					// _iterator is set in the branch above and is never cleared in this method.
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				// position rises on every call, including the last one that returns false. For a
				// three-item list, calls one to three return true, the fourth returns false, and
				// position has grown by four.
				position++;
				// More reports whether the iterator now stands on an item. It is the method's
				// result and the condition under which Current may be read.
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				// GC.KeepAlive keeps the enumerator reachable up to this point, so the garbage
				// collector cannot reclaim it while Init, Next or More are still working on
				// _iterator and _mixinVector. result is taken first so that this call follows the
				// last native use.
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class AIS_NListOfEntityOwner
	{
		public unsafe partial class AIS_NListOfEntityOwnerEnum
		{
			public virtual bool MoveNext()
			{
				// A null _iterator is the only sign that no call has run yet. The block is made
				// here and is not reset by this method, so one enumerator walks its list a single
				// time.
				if (_iterator == null)
				{
					_iterator = (global::NativeEntityOwnerListIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				position++;
				// An empty list gives false on the very first call. A one-item list gives true,
				// then false on the second call.
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class Aspect_SequenceOfColor
	{
		public unsafe partial class Aspect_SequenceOfColorEnum
		{
			public virtual bool MoveNext()
			{
				// Same first-call test as the list enumerators, but everything under it works on a
				// sequence.
				if (_iterator == null)
				{
					_iterator = (global::native.Aspect_ASequenceOfColor.Iterator*)global::Module1.@new(8u);
					// Sequence enumerators call the NCollection_BaseSequence_Iterator routines,
					// not the list ones. Init, Next and More of one family act on the same block,
					// and Current for sequences reads the item 8 bytes into a node, where lists
					// read at 4.
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// This is the sequence form of More. It tells whether the iterator is still on an
				// element after Init or Next.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class BOPAlgo_ListOfCheckResult
	{
		public unsafe partial class BOPAlgo_ListOfCheckResultEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// Every enumerator here asks for 8 bytes, list or sequence alike. Only the
					// pointer type in the cast changes, and the native routines see the block
					// through that pointer.
					_iterator = (global::NativeCheckResultListIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				// position is raised before More is asked, so it counts calls to this method
				// rather than items actually found.
				position++;
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class BOPDS_ListOfPave
	{
		public unsafe partial class BOPDS_ListOfPaveEnum
		{
			public virtual bool MoveNext()
			{
				// Allocation and Init happen together under this test, so the same block serves
				// every later call of this enumerator.
				if (_iterator == null)
				{
					_iterator = (global::NativeListOfPaveIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				position++;
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				// KeepAlive follows More, so the enumerator and the _mixinVector it hands to Init
				// stay reachable until the native calls are done.
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class BOPDS_ListOfPaveBlock
	{
		public unsafe partial class BOPDS_ListOfPaveBlockEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					_iterator = (global::NativeListOfPaveBlockIterator*)global::Module1.@new(8u);
					// Init receives _mixinVector, the collection's native side, and places the
					// iterator on its first node.
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					// Stepping past the last node leaves the iterator with no item, which More
					// then reports as false.
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				position++;
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class BOPTools_ListOfConnexityBlock
	{
		public unsafe partial class BOPTools_ListOfConnexityBlockEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// The cast to ListIteratorHandle is what lets the shared Init, Next and More
					// routines be called on this block. The memory itself is just the 8 bytes from
					// @new.
					_iterator = (global::ListIteratorHandle*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				// position changes by exactly one per call, whichever branch ran.
				position++;
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class BOPTools_ListOfCoupleOfShape
	{
		public unsafe partial class BOPTools_ListOfCoupleOfShapeEnum
		{
			public virtual bool MoveNext()
			{
				// First call: allocate and Init. Every other call: Next. The two branches never
				// both run in one call.
				if (_iterator == null)
				{
					_iterator = (global::NativeCoupleIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				position++;
				// result is read before KeepAlive, so the last native access comes before the
				// point where the enumerator's lifetime is no longer held.
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class BRep_ListOfCurveRepresentation
	{
		public unsafe partial class BRep_ListOfCurveRepresentationEnum
		{
			public virtual bool MoveNext()
			{
				// Nothing here checks _mixinVector, so Init works on whatever collection it refers
				// to at the first call.
				if (_iterator == null)
				{
					_iterator = (global::NativeCurveListIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				position++;
				// Whether a curve representation is there decides the return value; Current is
				// read only after this returns true.
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class BRep_ListOfPointRepresentation
	{
		public unsafe partial class BRep_ListOfPointRepresentationEnum
		{
			public virtual bool MoveNext()
			{
				// The null test picks Init on the first call; a second enumerator over the same
				// list gets its own block and starts again from the first node.
				if (_iterator == null)
				{
					_iterator = (global::NativeListIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				position++;
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				// Holding the enumerator alive past More matters because _iterator and
				// _mixinVector are raw pointers the collector does not track.
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class BRepCheck_ListOfStatus
	{
		public unsafe partial class BRepCheck_ListOfStatusEnum
		{
			/// <summary>
			/// Current of this enumerator reads a BRepCheck_Status 4 bytes into the node this
			/// iterator is on, so it depends on the position that Init or Next below leaves.
			/// </summary>
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					_iterator = (global::NativeStatusIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				// After the false return, position is one above the number of statuses walked: two
				// statuses mean three calls.
				position++;
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class BRepExtrema_SeqOfSolution
	{
		public unsafe partial class BRepExtrema_SeqOfSolutionEnum
		{
			public virtual bool MoveNext()
			{
				// Sequence iterator block: the 8 bytes are filled by
				// NCollection_BaseSequence_Iterator_Init with _mixinVector as the sequence.
				if (_iterator == null)
				{
					_iterator = (global::NativeSolutionElement.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// true while a solution element is under the iterator, false once Next has gone
				// past the last one or the sequence was empty.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class ChFiDS_SequenceOfSurfData
	{
		public unsafe partial class ChFiDS_SequenceOfSurfDataEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// Allocated once per enumerator; the pointer type is only used to pass the
					// block to the sequence routines.
					_iterator = (global::NativeSurfDataSequence.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					// Advances to the following surface-data element; runs on every call except
					// the first.
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class Font_NListOfSystemFont
	{
		public unsafe partial class Font_NListOfSystemFontEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// First call only: a fresh 8-byte block, then list Init on the collection held
					// in _mixinVector.
					_iterator = (global::NativeSystemFontListIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				// Incremented ahead of More, so it already counts the call whose result is about
				// to be returned.
				position++;
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class GeomFill_SequenceOfTrsf
	{
		public unsafe partial class GeomFill_SequenceOfTrsfEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// The block is typed as the sequence's nested Iterator and set up by the
					// sequence Init, not the list one.
					_iterator = (global::NativeTrsfSequence.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				// Keeps this enumerator reachable until after the sequence More call has returned.
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class GeomPlate_SequenceOfAij
	{
		public unsafe partial class GeomPlate_SequenceOfAijEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// One 8-byte iterator per enumerator, created lazily here rather than when the
					// enumerator is built.
					_iterator = (global::PlateSequenceNative.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// An empty sequence yields false on the first call, because Init leaves nothing
				// for More to report.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class HLRAlgo_InterferenceList
	{
		public unsafe partial class HLRAlgo_InterferenceListEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// On the first call _iterator is replaced by a new block; on later calls the
					// same block moves with Next.
					_iterator = (global::NativeInterferenceListIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				position++;
				// The return value mirrors More after the step, so it is false once the
				// interference list is used up.
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class HLRBRep_SeqOfShapeBounds
	{
		public unsafe partial class HLRBRep_SeqOfShapeBoundsEnum
		{
			public virtual bool MoveNext()
			{
				// Sequence path: Init on the first call, Next afterwards; both keep their state in
				// the same _iterator block.
				if (_iterator == null)
				{
					_iterator = (global::NativeShapeBoundsSequence.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				// position grows by one even for the call that finds the sequence exhausted.
				position++;
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class IntAna_ListOfPnt
	{
		public unsafe partial class IntAna_ListOfPntEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// The new block belongs to this enumerator; Init places it on the first point
					// of the list.
					_iterator = (global::NativePntListIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				position++;
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				// The collector could otherwise treat the enumerator as unused once its fields are
				// read, while native code still runs on them.
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class IntPatch_SequenceOfLine
	{
		public unsafe partial class IntPatch_SequenceOfLineEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// The cast names ContourNode.Iterator, but the block is still handled by the
					// sequence Init, Next and More routines.
					_iterator = (global::ContourNode.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// true means the iterator is on a line and Current may read it.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class IntRes2d_SequenceOfIntersectionPoint
	{
		public unsafe partial class IntRes2d_SequenceOfIntersectionPointEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// Creates the sequence iterator on the first call only; the test on null keeps
					// Init from running twice.
					_iterator = (global::NativeSequenceOfIntersectionPoint.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// Three intersection points give true, true, true, then false.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class Message_ListOfAlert
	{
		public unsafe partial class Message_ListOfAlertEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// List iterator for alerts: the same three list routines as the other lists,
					// on this enumerator's own block.
					_iterator = (global::NativeAlertIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				// position is raised once per call; it is not tied to whether More succeeds.
				position++;
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class Message_ListOfMsg
	{
		public unsafe partial class Message_ListOfMsgEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// The first call allocates and binds; every later call reuses this pointer.
					_iterator = (global::NativeMessageListIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					// Moves to the next message node.
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				position++;
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class Plate_SequenceOfPinpointConstraint
	{
		public unsafe partial class Plate_SequenceOfPinpointConstraintEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// The sequence routines take this block through the nested Iterator pointer
					// type.
					_iterator = (global::NativePinpointConstraintSequence.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				// KeepAlive sits between More and return, so the enumerator lives through every
				// native call of this method.
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class Poly_ListOfTriangulation
	{
		public unsafe partial class Poly_ListOfTriangulationEnum
		{
			public virtual bool MoveNext()
			{
				// Null until the first call; afterwards the same iterator serves until the
				// enumerator is dropped.
				if (_iterator == null)
				{
					_iterator = (global::NativeTriangulationIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				position++;
				// A list with one triangulation: first call true, second false.
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class PrsMgr_ListOfPresentableObjects
	{
		public unsafe partial class PrsMgr_ListOfPresentableObjectsEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// 8 bytes for the list iterator, then list Init on _mixinVector.
					_iterator = (global::NativePresentableObjectListIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				position++;
				// More is called on every path, after Init or after Next, so the result always
				// reflects the iterator's current place.
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class SelectMgr_ListOfFilter
	{
		public unsafe partial class SelectMgr_ListOfFilterEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// Lazily set up on the first MoveNext, so building the enumerator alone
					// touches no native memory here.
					_iterator = (global::NativeListOfFilterIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				position++;
				// Whether a filter is under the iterator; false ends a foreach.
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class SelectMgr_SequenceOfOwner
	{
		public unsafe partial class SelectMgr_SequenceOfOwnerEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// Sequence iterator: NCollection_BaseSequence_Iterator_Init ties it to the
					// owners sequence behind _mixinVector.
					_iterator = (global::NativeSequenceOfOwner.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				// position counts MoveNext calls, so after walking n owners it has grown by n + 1.
				position++;
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class SelectMgr_SequenceOfSelection
	{
		public unsafe partial class SelectMgr_SequenceOfSelectionEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// The Init below depends on this new block; Next would run on a null pointer
					// if the test were dropped.
					_iterator = (global::NativeSequenceOfSelection.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// true while a selection is current.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class ShapeAnalysis_SequenceOfFreeBounds
	{
		public unsafe partial class ShapeAnalysis_SequenceOfFreeBoundsEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// The cast names the wrapper's own nested Iterator type; the block is still
					// the 8 bytes from @new.
					_iterator = (global::ShapeAnalysis_SequenceOfFreeBounds.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// An empty sequence of free bounds returns false at once.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class ShapeFix_SequenceOfWireSegment
	{
		public unsafe partial class ShapeFix_SequenceOfWireSegmentEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// Allocated and initialised once; later calls take the else branch.
					_iterator = (global::WireSegmentSequenceNative.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				// Holds this enumerator until the native More has finished.
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TColGeom_SequenceOfBoundedCurve
	{
		public unsafe partial class TColGeom_SequenceOfBoundedCurveEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// First call: the sequence iterator is created and put on the first bounded
					// curve.
					_iterator = (global::NativeBoundedCurveSequence.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// Returns true once per curve, then false.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TColGeom_SequenceOfCurve
	{
		public unsafe partial class TColGeom_SequenceOfCurveEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// The same 8-byte size as all the others; Init alone decides what the bytes
					// hold.
					_iterator = (global::NativeCurveSequence.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					// Steps to the next curve in the sequence.
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TColGeom2d_SequenceOfBoundedCurve
	{
		public unsafe partial class TColGeom2d_SequenceOfBoundedCurveEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// Sequence Init on the 2D bounded-curve collection behind _mixinVector.
					_iterator = (global::NativeBoundedCurve2dSequence.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				// Counts calls, the final false one included.
				position++;
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TColGeom2d_SequenceOfCurve
	{
		public unsafe partial class TColGeom2d_SequenceOfCurveEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// Lazily created iterator; the null test is its only guard.
					_iterator = (global::NativeCurve2dSequence.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// Result of the sequence More after Init or Next.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TColgp_SequenceOfPnt
	{
		public unsafe partial class TColgp_SequenceOfPntEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// The first call binds the iterator to the point sequence; later calls only
					// step it.
					_iterator = (global::NativePointSequence.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				// KeepAlive is the last statement before return, after all native work in this
				// method.
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TColgp_SequenceOfPnt2d
	{
		public unsafe partial class TColgp_SequenceOfPnt2dEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// A fresh block per enumerator, so two enumerators over one sequence walk
					// independently.
					_iterator = (global::NativeSequenceHandle.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// false once every 2D point has been passed.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TColgp_SequenceOfVec
	{
		public unsafe partial class TColgp_SequenceOfVecEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// Sequence iterator created on first use.
					_iterator = (global::VecSequenceNative.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				// Raised on every call, before More.
				position++;
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TColgp_SequenceOfXY
	{
		public unsafe partial class TColgp_SequenceOfXYEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// Init ties this block to the XY sequence and puts it on its first element.
					_iterator = (global::NativeXYSequence.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// true while an element is under the iterator.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TColgp_SequenceOfXYZ
	{
		public unsafe partial class TColgp_SequenceOfXYZEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// Allocation and Init share the null branch, so neither repeats.
					_iterator = (global::NativeXYZSequence.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// A sequence of two XYZ values gives true, true, false.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TColStd_ListOfAsciiString
	{
		public unsafe partial class TColStd_ListOfAsciiStringEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// List routines, not sequence routines, because this is a list of ASCII
					// strings.
					_iterator = (global::NativeAsciiStringListIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				position++;
				// Whether a string node is under the iterator.
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TColStd_ListOfInteger
	{
		public unsafe partial class TColStd_ListOfIntegerEnum
		{
			public virtual bool MoveNext()
			{
				// TColStd_ListOfIntegerEnum.Current reads its int from the node this iterator
				// reaches, so it relies on this method having returned true.
				if (_iterator == null)
				{
					_iterator = (global::NativeListOfIntegerIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				// After the last integer, position has risen once more than the count of integers.
				position++;
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TColStd_ListOfReal
	{
		public unsafe partial class TColStd_ListOfRealEnum
		{
			public virtual bool MoveNext()
			{
				// Current here reads a double 4 bytes into the node, the same list node layout as
				// the integer list.
				if (_iterator == null)
				{
					_iterator = (global::NativeRealListIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				position++;
				// An empty list of reals returns false on the first call.
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TColStd_SequenceOfAsciiString
	{
		public unsafe partial class TColStd_SequenceOfAsciiStringEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// Sequence iterator for ASCII strings, set up on first use.
					_iterator = (global::NativeSequenceOfAsciiString.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// true while a string is under the iterator.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TColStd_SequenceOfBoolean
	{
		public unsafe partial class TColStd_SequenceOfBooleanEnum
		{
			public virtual bool MoveNext()
			{
				// Current of this enumerator reads one bool 8 bytes into the node, the sequence
				// offset, so it depends on the position set here.
				if (_iterator == null)
				{
					_iterator = (global::TColStd_SequenceOfBoolean.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				// Counts each call, whether it finds a Boolean or not.
				position++;
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TColStd_SequenceOfExtendedString
	{
		public unsafe partial class TColStd_SequenceOfExtendedStringEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// The cast uses the nested native Iterator type; the bytes still come from
					// @new(8u).
					_iterator = (global::native.TColStd_ASequenceOfExtendedString.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// false once the extended strings are used up.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TColStd_SequenceOfHAsciiString
	{
		public unsafe partial class TColStd_SequenceOfHAsciiStringEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// Created once; the sequence routines then work on it for every later call.
					_iterator = (global::NativeAsciiStringSequence.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// Holds the enumerator until after More.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TColStd_SequenceOfHExtendedString
	{
		public unsafe partial class TColStd_SequenceOfHExtendedStringEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// First call: sequence Init on _mixinVector.
					_iterator = (global::NativeHExtendedStringSequence.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// true while a handle is under the iterator.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TColStd_SequenceOfInteger
	{
		public unsafe partial class TColStd_SequenceOfIntegerEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// Current for this integer sequence reads at 8 bytes into the node, not at 4
					// as the integer list does.
					_iterator = (global::IndexArray.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// A sequence of two integers gives true, true, then false.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TColStd_SequenceOfReal
	{
		public unsafe partial class TColStd_SequenceOfRealEnum
		{
			public virtual bool MoveNext()
			{
				// Current here reads a double 8 bytes into the node; this is the sequence
				// counterpart of TColStd_ListOfReal.
				if (_iterator == null)
				{
					_iterator = (global::NativeDistanceArray.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// true while a real is under the iterator.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TColStd_SequenceOfTransient
	{
		public unsafe partial class TColStd_SequenceOfTransientEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// Sequence iterator for transients, made on the first call.
					_iterator = (global::NativeTransientSequence.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// KeepAlive follows the last native call.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TDataStd_ListOfByte
	{
		public unsafe partial class TDataStd_ListOfByteEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// Current of the byte list reads a single byte 4 bytes into the node this
					// iterator stands on.
					_iterator = (global::NativeByteListIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				// Raised even on the call that ends the walk.
				position++;
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TDataStd_ListOfExtendedString
	{
		public unsafe partial class TDataStd_ListOfExtendedStringEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// List Init for extended strings; later calls take the Next branch.
					_iterator = (global::ExtStringListIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				position++;
				// false once past the last string.
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TDF_AttributeList
	{
		public unsafe partial class TDF_AttributeListEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// An 8-byte block typed as AttributeListIteratorBlock, then list Init.
					_iterator = (global::AttributeListIteratorBlock*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				position++;
				// true while an attribute node is current.
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TDF_AttributeSequence
	{
		public unsafe partial class TDF_AttributeSequenceEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// Sequence Init on the attribute sequence behind _mixinVector.
					_iterator = (global::NativeAttributeSequence.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// Keeps the enumerator alive through the native More.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TDF_DeltaList
	{
		public unsafe partial class TDF_DeltaListEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// List iterator for deltas, created on first use.
					_iterator = (global::NativeDeltaListIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				position++;
				// An empty delta list yields false at once.
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TDF_LabelList
	{
		public unsafe partial class TDF_LabelListEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// The first call binds the label list; later calls step.
					_iterator = (global::LabelListIteratorNative*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				position++;
				// true while a label is under the iterator.
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TDF_LabelSequence
	{
		public unsafe partial class TDF_LabelSequenceEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// Sequence iterator for labels, made once.
					_iterator = (global::NativeLabelSequence.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// false after the last label.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TopOpeBRep_SequenceOfPoint2d
	{
		public unsafe partial class TopOpeBRep_SequenceOfPoint2dEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// The pointer type is nested in the wrapper's Native type, but the routines
					// are the shared sequence ones.
					_iterator = (global::TopOpeBRep_SequenceOfPoint2d.Native.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// Whether a 2D point is current.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TopOpeBRepBuild_ListOfLoop
	{
		public unsafe partial class TopOpeBRepBuild_ListOfLoopEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// List Init for loops on the first call.
					_iterator = (global::NativeListOfLoopIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				position++;
				// true while a loop node is under the iterator.
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TopTools_ListOfListOfShape
	{
		public unsafe partial class TopTools_ListOfListOfShapeEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// Each item here is itself a list; this iterator walks only the outer list.
					_iterator = (global::NativeShapeListIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				position++;
				// false after the last inner list.
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TopTools_ListOfShape
	{
		public unsafe partial class TopTools_ListOfShapeEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// List iterator over shapes, set up on the first call.
					_iterator = (global::NativeListOfShapeIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				position++;
				// KeepAlive after More, before return.
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TopTools_SequenceOfShape
	{
		public unsafe partial class TopTools_SequenceOfShapeEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// Sequence iterator over shapes, created on first use.
					_iterator = (global::NativeSequence.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// A sequence of three shapes gives true three times, then false.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class V3d_ListOfLight
	{
		public unsafe partial class V3d_ListOfLightEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// List Init on the light list.
					_iterator = (global::NativeLightListIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				position++;
				// true while a light is current.
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class V3d_ListOfView
	{
		public unsafe partial class V3d_ListOfViewEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// List Init on the view list; later calls step.
					_iterator = (global::NativeViewListIterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseList_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseList_Iterator_Next(_iterator);
				}
				position++;
				// false once every view has been passed.
				bool result = global::Module1.NCollection_BaseList_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class XCAFDimTolObjects_DatumModifiersSequence
	{
		public unsafe partial class XCAFDimTolObjects_DatumModifiersSequenceEnum
		{
			public virtual bool MoveNext()
			{
				// Current here reads a datum modifier 8 bytes into the sequence node reached by
				// this iterator.
				if (_iterator == null)
				{
					_iterator = (global::NativeDatumModifiersSequence.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// Whether a modifier is under the iterator.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class XCAFDimTolObjects_DatumObjectSequence
	{
		public unsafe partial class XCAFDimTolObjects_DatumObjectSequenceEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// Sequence iterator over datum objects, made once.
					_iterator = (global::NativeDatumSequence.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// Holds the enumerator through the native calls.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class XCAFDimTolObjects_DimensionModifiersSequence
	{
		public unsafe partial class XCAFDimTolObjects_DimensionModifiersSequenceEnum
		{
			public virtual bool MoveNext()
			{
				// Current here also reads 8 bytes into the node, as every sequence enumerator
				// does.
				if (_iterator == null)
				{
					_iterator = (global::NativeModifierSequence.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// true while a dimension modifier is current.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class XCAFDimTolObjects_DimensionObjectSequence
	{
		public unsafe partial class XCAFDimTolObjects_DimensionObjectSequenceEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// Sequence Init over dimension objects on the first call.
					_iterator = (global::NativeDimensionSequence.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// false once the dimension objects are used up.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class XCAFDimTolObjects_GeomToleranceObjectSequence
	{
		public unsafe partial class XCAFDimTolObjects_GeomToleranceObjectSequenceEnum
		{
			public virtual bool MoveNext()
			{
				if (_iterator == null)
				{
					// Sequence iterator over geometric tolerance objects, created on first use.
					_iterator = (global::NativeGeomToleranceSequence.Iterator*)global::Module1.@new(8u);
					global::Module1.NCollection_BaseSequence_Iterator_Init(_iterator, _mixinVector);
				}
				else
				{
					global::Module1.NCollection_BaseSequence_Iterator_Next(_iterator);
				}
				position++;
				// Counts the call, then More gives the result: two tolerances mean true, true,
				// false.
				bool result = global::Module1.NCollection_BaseSequence_Iterator_More(_iterator);
				global::System.GC.KeepAlive(this);
				return result;
			}
		}
	}
}

// Current of the enumerators over plain values: the item stored in the node the native iterator
// is on, after the node's links, as the other enumerators read it.
namespace Occt
{
	public unsafe partial class BRepCheck_ListOfStatus
	{
		public unsafe partial class BRepCheck_ListOfStatusEnum
		{
			public virtual global::Occt.BRepCheck_Status Current
			{
				get
				{
					// Reads straight from native memory each time. The first field of the iterator
					// block is taken as the current node's address, and the status is read 4 bytes
					// past it. Valid only after MoveNext has returned true; before the first call
					// _iterator is null.
					global::Occt.BRepCheck_Status result = *(global::Occt.BRepCheck_Status*)(*(byte**)_iterator + 4);
					global::System.GC.KeepAlive(this);
					return result;
				}
			}
			object global::System.Collections.IEnumerator.Current
			{
				get
				{
					// The non-generic IEnumerator.Current repeats the same read and returns the
					// status boxed as object, so a non-generic foreach sees the same item.
					global::Occt.BRepCheck_Status result = *(global::Occt.BRepCheck_Status*)(*(byte**)_iterator + 4);
					global::System.GC.KeepAlive(this);
					return result;
				}
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TColStd_ListOfInteger
	{
		public unsafe partial class TColStd_ListOfIntegerEnum
		{
			public virtual int Current
			{
				get
				{
					// For a node at address N, the int comes from bytes N+4 to N+7. It is copied
					// out, so a later change to the list does not alter a value already returned.
					int result = *(int*)(*(byte**)_iterator + 4);
					global::System.GC.KeepAlive(this);
					return result;
				}
			}
			object global::System.Collections.IEnumerator.Current
			{
				get
				{
					// Same read as the typed Current, returned as a boxed int.
					int result = *(int*)(*(byte**)_iterator + 4);
					global::System.GC.KeepAlive(this);
					return result;
				}
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TColStd_ListOfReal
	{
		public unsafe partial class TColStd_ListOfRealEnum
		{
			public virtual double Current
			{
				get
				{
					// The double is read from bytes N+4 to N+11 for a node at N, the same offset
					// as the integer list because the item follows the same link part of the node.
					double result = *(double*)(*(byte**)_iterator + 4);
					global::System.GC.KeepAlive(this);
					return result;
				}
			}
			object global::System.Collections.IEnumerator.Current
			{
				get
				{
					// Boxed copy of the same double.
					double result = *(double*)(*(byte**)_iterator + 4);
					global::System.GC.KeepAlive(this);
					return result;
				}
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TColStd_SequenceOfBoolean
	{
		public unsafe partial class TColStd_SequenceOfBooleanEnum
		{
			public virtual bool Current
			{
				get
				{
					// Sequence nodes hold their item at offset 8, so the bool is the single byte
					// at N+8 for a node at N. Reading at 4, as the lists do, would pick up part of
					// what comes before the item.
					bool result = *(bool*)(*(byte**)_iterator + 8);
					global::System.GC.KeepAlive(this);
					return result;
				}
			}
			object global::System.Collections.IEnumerator.Current
			{
				get
				{
					// Same byte at N+8, returned boxed.
					bool result = *(bool*)(*(byte**)_iterator + 8);
					global::System.GC.KeepAlive(this);
					return result;
				}
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TColStd_SequenceOfInteger
	{
		public unsafe partial class TColStd_SequenceOfIntegerEnum
		{
			public virtual int Current
			{
				get
				{
					// Same offset as the Boolean sequence: the int comes from N+8 to N+11.
					int result = *(int*)(*(byte**)_iterator + 8);
					global::System.GC.KeepAlive(this);
					return result;
				}
			}
			object global::System.Collections.IEnumerator.Current
			{
				get
				{
					// Boxed copy of that int.
					int result = *(int*)(*(byte**)_iterator + 8);
					global::System.GC.KeepAlive(this);
					return result;
				}
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TColStd_SequenceOfReal
	{
		public unsafe partial class TColStd_SequenceOfRealEnum
		{
			public virtual double Current
			{
				get
				{
					// The double spans N+8 to N+15 for a node at N.
					double result = *(double*)(*(byte**)_iterator + 8);
					global::System.GC.KeepAlive(this);
					return result;
				}
			}
			object global::System.Collections.IEnumerator.Current
			{
				get
				{
					// Same read, boxed.
					double result = *(double*)(*(byte**)_iterator + 8);
					global::System.GC.KeepAlive(this);
					return result;
				}
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class TDataStd_ListOfByte
	{
		public unsafe partial class TDataStd_ListOfByteEnum
		{
			public virtual byte Current
			{
				get
				{
					// Only the one byte at N+4 is read, so nothing from the rest of the node
					// enters the value.
					byte result = *(byte*)(*(byte**)_iterator + 4);
					global::System.GC.KeepAlive(this);
					return result;
				}
			}
			object global::System.Collections.IEnumerator.Current
			{
				get
				{
					// Boxed copy of that byte.
					byte result = *(byte*)(*(byte**)_iterator + 4);
					global::System.GC.KeepAlive(this);
					return result;
				}
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class XCAFDimTolObjects_DatumModifiersSequence
	{
		public unsafe partial class XCAFDimTolObjects_DatumModifiersSequenceEnum
		{
			public virtual global::Occt.XCAFDimTolObjects_DatumSingleModif Current
			{
				get
				{
					// The modifier is read from 8 bytes into the sequence node and is copied out
					// on each read.
					global::Occt.XCAFDimTolObjects_DatumSingleModif result = *(global::Occt.XCAFDimTolObjects_DatumSingleModif*)(*(byte**)_iterator + 8);
					global::System.GC.KeepAlive(this);
					return result;
				}
			}
			object global::System.Collections.IEnumerator.Current
			{
				get
				{
					// Boxed form of the same modifier value.
					global::Occt.XCAFDimTolObjects_DatumSingleModif result = *(global::Occt.XCAFDimTolObjects_DatumSingleModif*)(*(byte**)_iterator + 8);
					global::System.GC.KeepAlive(this);
					return result;
				}
			}
		}
	}
}
namespace Occt
{
	public unsafe partial class XCAFDimTolObjects_DimensionModifiersSequence
	{
		public unsafe partial class XCAFDimTolObjects_DimensionModifiersSequenceEnum
		{
			public virtual global::Occt.XCAFDimTolObjects_DimensionModif Current
			{
				get
				{
					// Dimension modifiers are read at offset 8 too, as for every sequence
					// enumerator here.
					global::Occt.XCAFDimTolObjects_DimensionModif result = *(global::Occt.XCAFDimTolObjects_DimensionModif*)(*(byte**)_iterator + 8);
					global::System.GC.KeepAlive(this);
					return result;
				}
			}
			object global::System.Collections.IEnumerator.Current
			{
				get
				{
					// Returns the same modifier boxed as object, read afresh from the node on each
					// access.
					global::Occt.XCAFDimTolObjects_DimensionModif result = *(global::Occt.XCAFDimTolObjects_DimensionModif*)(*(byte**)_iterator + 8);
					global::System.GC.KeepAlive(this);
					return result;
				}
			}
		}
	}
}
