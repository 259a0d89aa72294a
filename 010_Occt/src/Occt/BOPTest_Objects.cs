/*
 * Exposes a set of default algorithm objects and options held on the native side, as static
 * properties and methods that each go straight to Module1 routines. Object getters wrap the
 * pointer the native accessor returns in a new managed wrapper on every read, so two reads never
 * give the same reference. Object setters reject null with NullReferenceException, then pass the
 * native default's pointer and the value's pointer together to one Module1 routine. Scalar options
 * are read and written as native values, with bools marshalled as a single byte and Glue cast
 * between the managed and native enum types.
 */
namespace Occt
{
    using Occt;
    using System;
    using System.Runtime;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Functions creating test objects for some commands
    /// </summary>
    public sealed class BOPTest_Objects
    {
        /// <summary>
        /// Default PaveFiller
        /// </summary>
        public static BOPAlgo_PaveFiller PaveFiller
        {
            get
            {
                unsafe
                {
                    // Builds a new wrapper over the pointer that Module1.bsca returns. This uses
                    // the one-argument constructor, unlike PDS, which passes deleteOnFinalize
                    // false.
                    return new BOPAlgo_PaveFiller(Module1.bsca());
                }
            }

            set
            {
                // A null value is refused here, before any native pointer is read, so nothing on
                // the native side changes.
                if (object.ReferenceEquals(value, null))
                {
                    throw new NullReferenceException();
                }

                unsafe
                {
                    global::BOPAlgo_PaveFiller* v = value.NativeInstance;
                    // Module1.bsca is called again to get the target pointer, and the value's
                    // pointer goes to Module1.auih as the second argument.
                    Module1.auih(Module1.bsca(), v);
                }
            }
        }

        /// <summary>
        /// Initialize operation the TestObjects room from Command [Initiales defaults objects]
        /// </summary>
        public static void Init()
        {
            // Forwards straight to Module1.bsax; nothing is checked or returned on the managed
            // side.
            Module1.bsax();
        }

        /// <summary>
        /// Remove all test objects from the zone
        /// </summary>
        public static void Clear()
        {
            // Forwards straight to Module1.bsaw. There is no managed state to reset, since this
            // class keeps no fields of its own.
            Module1.bsaw();
        }

        /// <summary>
        /// Intersection Results
        /// </summary>
        public static BOPDS_DS PDS
        {
            get
            {
                unsafe
                {
                    // Unlike the other object getters, this one checks the native result for null
                    // before wrapping it.
                    global::BOPDS_DS* v_0 = Module1.bsbz();
                    BOPDS_DS result_1;

                    if (v_0 != null)
                    {
                        // deleteOnFinalize false makes the wrapper non-owning, so collecting it
                        // does not free the native data structure.
                        result_1 = new BOPDS_DS(v_0, deleteOnFinalize: false);
                    }
                    else
                    {
                        // A null native pointer yields a null reference instead of a wrapper over
                        // null, so callers must test for null.
                        result_1 = null;
                    }

                    return result_1;
                }
            }
        }

        /// <summary>
        /// Default Builder
        /// </summary>
        public static BOPAlgo_Builder Builder
        {
            get
            {
                unsafe
                {
                    return new BOPAlgo_Builder(Module1.bsby());
                }
            }

            set
            {
                if (object.ReferenceEquals(value, null))
                {
                    throw new NullReferenceException();
                }

                unsafe
                {
                    global::BOPAlgo_Builder* v = value.NativeInstance;
                    // The target is the native default from Module1.bsby and the source is the
                    // value's pointer. The same routine, auij, also serves the Section setter.
                    Module1.auij(Module1.bsby(), v);
                }
            }
        }

        /// <summary>
        /// Default BOP
        /// </summary>
        public static BOPAlgo_BOP BOP
        {
            get
            {
                unsafe
                {
                    // A fresh wrapper is built over Module1.bsbx's pointer each time the property
                    // is read.
                    return new BOPAlgo_BOP(Module1.bsbx());
                }
            }

            set
            {
                if (object.ReferenceEquals(value, null))
                {
                    throw new NullReferenceException();
                }

                unsafe
                {
                    global::BOPAlgo_BOP* v = value.NativeInstance;
                    // Hands the native default from Module1.bsbx and the value's pointer to
                    // Module1.auil.
                    Module1.auil(Module1.bsbx(), v);
                }
            }
        }

        /// <summary>
        /// Default Section
        /// </summary>
        public static BOPAlgo_Section Section
        {
            get
            {
                unsafe
                {
                    return new BOPAlgo_Section(Module1.bsbw());
                }
            }

            set
            {
                if (object.ReferenceEquals(value, null))
                {
                    throw new NullReferenceException();
                }

                unsafe
                {
                    global::BOPAlgo_Section* v = value.NativeInstance;
                    // Both pointers are cast to BOPAlgo_Builder so that the Builder setter's
                    // routine, auij, can be reused for the Section pair.
                    Module1.auij((global::BOPAlgo_Builder*)Module1.bsbw(), (global::BOPAlgo_Builder*)v);
                }
            }
        }

        /// <summary>
        /// Default CellsBuilder
        /// </summary>
        public static BOPAlgo_CellsBuilder CellsBuilder
        {
            get
            {
                unsafe
                {
                    return new BOPAlgo_CellsBuilder(Module1.bsbv());
                }
            }

            set
            {
                if (object.ReferenceEquals(value, null))
                {
                    throw new NullReferenceException();
                }

                unsafe
                {
                    global::BOPAlgo_CellsBuilder* v = value.NativeInstance;
                    // The target comes from Module1.bsbv and the source from the value; both are
                    // passed to Module1.auin.
                    Module1.auin(Module1.bsbv(), v);
                }
            }
        }

        /// <summary>
        /// Default Splitter
        /// </summary>
        public static BOPAlgo_Splitter Splitter
        {
            get
            {
                unsafe
                {
                    return new BOPAlgo_Splitter(Module1.bsbu());
                }
            }

            set
            {
                if (object.ReferenceEquals(value, null))
                {
                    throw new NullReferenceException();
                }

                unsafe
                {
                    global::BOPAlgo_Splitter* v = value.NativeInstance;
                    // Both pointers are cast to BOPAlgo_ToolsProvider, the type Module1.auim
                    // takes, before the call.
                    Module1.auim((global::BOPAlgo_ToolsProvider*)Module1.bsbu(), (global::BOPAlgo_ToolsProvider*)v);
                }
            }
        }

        /// <summary>
        /// Shapes to process
        /// </summary>
        public static TopTools_ListOfShape Shapes
        {
            get
            {
                unsafe
                {
                    // Shapes and Tools share one wrapper type and differ only in the accessor:
                    // bsbt here, bsbs below.
                    return new TopTools_ListOfShape(Module1.bsbt());
                }
            }

            set
            {
                if (object.ReferenceEquals(value, null))
                {
                    throw new NullReferenceException();
                }

                unsafe
                {
                    NativeListOfShape* v = value.NativeInstance;
                    // The native default from bsbt is cast to NativeListOfShape and passed,
                    // together with the value's list, to Module1.aqjs, the routine Tools also
                    // uses.
                    Module1.aqjs((global::NativeListOfShape*)(Module1.bsbt()), v);
                }
            }
        }

        /// <summary>
        /// Tools for the operations
        /// </summary>
        public static TopTools_ListOfShape Tools
        {
            get
            {
                unsafe
                {
                    return new TopTools_ListOfShape(Module1.bsbs());
                }
            }

            set
            {
                if (object.ReferenceEquals(value, null))
                {
                    throw new NullReferenceException();
                }

                unsafe
                {
                    NativeListOfShape* v = value.NativeInstance;
                    // Uses the same routine, aqjs, as Shapes, but the target is the list returned
                    // by Module1.bsbs.
                    Module1.aqjs((global::NativeListOfShape*)(Module1.bsbs()), v);
                }
            }
        }

        /// <summary>
        /// Set default options for builder
        /// </summary>
        public static void SetBuilderDefault()
        {
            // Forwards to Module1.bsau without arguments. This class holds no managed copy of the
            // options, so every later read of a property below goes to native state.
            Module1.bsau();
        }

        /// <summary>
        /// Set default options for operations
        /// </summary>
        public static void SetDefaultOptions()
        {
            // Also takes no arguments and forwards to Module1.bsat, a separate routine from
            // SetBuilderDefault's bsau.
            Module1.bsat();
        }

        /// <summary>
        /// Default setting for run parallel option
        /// </summary>
        public static bool RunParallel
        {
            // U1 marshals the bool as one byte, as every bool getter and setter in this class
            // does.
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                // Each bool option pairs a read routine with a write routine: here bsbr reads and
                // bsbq writes.
                return Module1.bsbr();
            }

            [param:MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.bsbq(value);
            }
        }

        /// <summary>
        /// Default setting for Fuzzy value
        /// </summary>
        public static double FuzzyValue
        {
            get
            {
                // The double passes through unchanged in both directions, and no range check is
                // done here.
                return Module1.bsbp();
            }

            set
            {
                Module1.bsbo(value);
            }
        }

        /// <summary>
        /// Default setting for NonDestructive flag
        /// </summary>
        public static bool NonDestructive
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.bsbn();
            }

            [param:MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.bsbm(value);
            }
        }

        /// <summary>
        /// Default setting for Glue mode
        /// </summary>
        public static BOPAlgo_GlueEnum Glue
        {
            get
            {
                // The native enum value is cast to the managed BOPAlgo_GlueEnum. The cast does not
                // check that the value is a defined member.
                return (BOPAlgo_GlueEnum)Module1.bsbl();
            }

            set
            {
                // The reverse cast turns the managed value into the native enum before it goes to
                // Module1.bsbk.
                Module1.bsbk((global::BOPAlgo_GlueEnum)value);
            }
        }

        /// <summary>
        /// Default setting for Draw warning shapes
        /// </summary>
        public static bool DrawWarnShapes
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.bsbj();
            }

            [param:MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.bsbi(value);
            }
        }

        /// <summary>
        /// default setting for CheckInverted option
        /// </summary>
        public static bool CheckInverted
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.bsbh();
            }

            [param:MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.bsbg(value);
            }
        }

        /// <summary>
        /// Default setting for UseOBB option
        /// </summary>
        public static bool UseOBB
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.bsbf();
            }

            [param:MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.bsbe(value);
            }
        }

        /// <summary>
        /// Default setting for unify edges flag
        /// </summary>
        public static bool UnifyEdges
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.bsbd();
            }

            [param:MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.bsbc(value);
            }
        }

        /// <summary>
        /// Default setting for unify faces flag
        /// </summary>
        public static bool UnifyFaces
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.bsbb();
            }

            [param:MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.bsba(value);
            }
        }

        /// <summary>
        /// Default setting for angular deflection option
        /// </summary>
        public static double Angular
        {
            get
            {
                // Works the same way as FuzzyValue: the double is read from Module1.bsaz and
                // written through Module1.bsay.
                return Module1.bsaz();
            }

            set
            {
                Module1.bsay(value);
            }
        }
    }
}
