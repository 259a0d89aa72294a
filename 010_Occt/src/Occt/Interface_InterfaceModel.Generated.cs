using System;
using System.Runtime.InteropServices;
using InitMode = NativeHandles.NativeInit.InitMode;

namespace Occt
{
    /// <summary>
    /// InterfaceModel is intented to provide the data, queries and modifications relating to a Model, which are independant of the Norm. Besides, these data and capabilities are general enough to be used for any version of the Norm.
    /// This allows to avoid a large inheritance tree of Classes.
    /// For instance, directory data are described in two Tables (ordered lists);one global for all the Entities
    /// </summary>
    public unsafe partial class Interface_InterfaceModel : Standard_Transient
    {
        public unsafe Interface_InterfaceModel(global::Interface_InterfaceModel *instance) : base ((global::Standard_Transient *)instance) {}
        public Interface_InterfaceModel (InitMode init) : base (init) {}
        
        public static unsafe Occt.Standard_Type type_descriptor {
            get {
                return Occt.Module1._ToNET (Occt.Module1.bxrm ());
            }
        }
        
        public static unsafe Occt.Interface_InterfaceModel DownCast (global::Interface_InterfaceModel* val)
        {
            // A null native pointer yields null rather than an empty wrapper, so callers can test
            // the result directly.
            if (val == null) return null;
            {
                object managedInst;
                object[] args;
                Type type = typeof(Occt.Interface_InterfaceModel);
                // Registered managed subtypes are tried in map order and the first non-null
                // DownCast wins, so the most specific wrapper is returned when a subtype
                // recognises the instance.
                if (classTree.subclassMap.ContainsKey(type)) {
                    foreach (Type subtype in classTree.subclassMap[type]) {
                        args = new object[] {new IntPtr(val)};
                        // Reflection is used because subtypes are only known at run time; each
                        // subtype's static DownCast takes an IntPtr, which is why the pointer is
                        // boxed as one.
                        managedInst = subtype.InvokeMember("DownCast",
                            (System.Reflection.BindingFlags) (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static),
                            null, null, args);
                        if (managedInst != null)
                            return (Occt.Interface_InterfaceModel)managedInst;
                    }
                }
            }
            // Falls back to this exact type when no registered subtype accepts the pointer, so a
            // non-null input always gives a wrapper.
            return new Occt.Interface_InterfaceModel (val);
        }
        
        public static unsafe Occt.Interface_InterfaceModel DownCast (IntPtr val)
        {
            // Only reinterprets the address; no offset is applied, so the IntPtr must already
            // point at an Interface_InterfaceModel.
            return Occt.Interface_InterfaceModel.DownCast ((global::Interface_InterfaceModel*)val.ToPointer());
        }

        public unsafe bool DispatchStatus
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The flag is read as one byte through the returned address, and any nonzero value
                // counts as true.
                bool ret = *(byte*)Occt.Module1.bxri(Transient) != 0;
                // Keeps the wrapper reachable until the native access ends, so finalisation cannot
                // release the native object mid-call.
                GC.KeepAlive(this);
                return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(byte*)Occt.Module1.bxri(Transient) = value ? (byte)1 : (byte)0;
                // Only 1 or 0 is written, so the stored byte stays a clean boolean for native
                // code.
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns the count of stored entities, which are each recorded and numbered from 1 to Count. Mapping between entity and number is given by methods Number and Value. Function Reports is not taken into account, look at IsReportEntity or itself Reports
        /// </summary>
        public unsafe int NbEntities
        {
            get
            {
                int __ret;
                global::Interface_InterfaceModel* __instance;
                __instance = Transient;
                __ret = Occt.Module1.bxrh(__instance);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// Returns entity identified by its number. Raises an exception ifn's not in range [1;NbEntities()]  This method can be redefined, in order if necessary to convert the stored entity which is obtained by its number from internal lists. In this case, redefine also Number    
        /// </summary>
        public unsafe Occt.Standard_Transient Value(int num)
        {
            global::Interface_InterfaceModel* __instance;
            global::Standard_Transient* __ret;
            Occt.Standard_Transient __result0;
            __instance = Transient;
            // The native call returns the address of a stored handle, which is dereferenced to get
            // the entity pointer itself.
            __ret = *(global::Standard_Transient**)Occt.Module1.byiv(__instance, num);
            // An empty handle gives null instead of a wrapper around a null pointer.
            if (__ret == null) __result0 = null;
            else __result0 = Standard_Transient.DownCast (__ret);
            GC.KeepAlive(this);
            return __result0;
        }
        
        /// <summary>
        /// Returns directory data for an Entity : Status per Category, by Ident
        /// </summary>
        public unsafe Occt.Interface_DataState EntityState(int num)
        {
            global::Interface_DataState __ret;
            __ret = Occt.Module1.byiq(Transient, num);
            GC.KeepAlive(this);
            // The native enum value is cast straight to the managed enum, so both must keep the
            // same numbering.
            return (Occt.Interface_DataState)__ret;
        }
        
        /// <summary>
        /// Returns True if the Entity is Reportable, known from Model directory data. This data can be modified, at any time, by SetReportEntity SetErrorEntity ClearReportEntity (see these methods for more details) By default (see specific redefinition), all entities and generic entities are Reportable Default is using IsReportEntity (num,False)  
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsReportEntity(int num)
        {
            // The single-argument overload is the same native call with semantic set to false.
            bool ret = Occt.Module1.byip(Transient, num, false);
            GC.KeepAlive(this);
            return ret;
        }
        
        /// <summary>
        /// Returns True if the Entity is Reportable, known from Model directory data. This data can be modified, at any time, by SetReportEntity SetErrorEntity ClearReportEntity (see these methods for more details) By default (see specific redefinition), all entities and generic entities are Reportable With <semantic> added added for Interpreters which accompagns the native data by an added ("semantic") structure (such as HGraph in Step/Express). A Semantic check can then be asked on this added structure
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsReportEntity(int num, [MarshalAs(UnmanagedType.U1)] bool semantic)
        {
            bool ret = Occt.Module1.byip(Transient, num, semantic);
            GC.KeepAlive(this);
            return ret;
        }
        
        /// <summary>
        /// its error: it is either Erroneous (e.g. Shareds or Category n0 for values not positive) or a Syntaxic Error (can be true and false : At Creation, if a syntaxic error is detected, or later by <SetSyntaxicError>)  Default is to say direct : to be redefined if necessary    
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsErrorEntity(int num)
        {
            bool ret = Occt.Module1.byin(Transient, num);
            GC.KeepAlive(this);
            return ret;
        }
        
        /// <summary>
        /// Returns True if the Entity has a redefined content, i.e. it contains a content different from what is stored in the file    Normally for Errors only. Default is to say direct : to be redefined if necessary    
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsRedefinedContent(int num)
        {
            bool ret = Occt.Module1.byim(Transient, num);
            GC.KeepAlive(this);
            return ret;
        }
        
        /// <summary>
        /// Ask to clear a report <num> . Returns True when done, False if report <num> is undefined. It Resets the three Report Status : reportable, syntaxic error, semantic error
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool ClearReportEntity(int num)
        {
            bool ret = Occt.Module1.byil(Transient, num);
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Returns True if the entity refers to an unknown type (type can be considered as unknown so that only generic data are available, e.g.) or unused   Remark: the form 'unknwon type' includes the case of unrecognized 'unspecified types', which is declared as unknown
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsUnknownEntity(int num)
        {
            bool ret = Occt.Module1.byii(Transient, num);
            GC.KeepAlive(this);
            return ret;
        }
        
        public unsafe bool HasSemanticChecks
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                global::Interface_InterfaceModel* __instance;
                bool __ret;
                __instance = Transient;
                __ret = Occt.Module1.bxrg(__instance);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// Reverses the order of all entities. Also reverses numerotation Each implementation must do the required work, according to its own manner to store entities   Status: Numbers have been reversed, Dispatch done
        /// </summary>
        public unsafe void ReverseOrders()
        {
            // Passing 0 as the start reverses the whole list, so this overload equals
            // ReverseOrders(0).
            Occt.Module1.byif(Transient, 0);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Reverses the order of entities from <after> only. Also reverses numerotation Each implementation must do the required work, according to its own manner to store entities  Default does nothing (to be redefined)
        /// </summary>
        public unsafe void ReverseOrders(int after)
        {
            Occt.Module1.byif(Transient, after);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Change the order of an entity in the list, between <oldnum> for the entity itself, and <newnum> or its destination. <newnum> must be slower than <oldnum> (called orders numbers)  Then: (newnum - oldnum) entities, oldnum+1 to newnum, move backward by one position (that is oldnum becomes newnum, etc...)
        /// </summary>
        public unsafe void ChangeOrder(int oldnum, int newnum)
        {
            // A count of 1 moves just the one entity; the three-argument overload shares this
            // native call.
            Occt.Module1.byie(Transient, oldnum, newnum, 1);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Same as ChangeOrder, but changes a bloc of <count> contigous entities  From <oldnum> to InnerLast, InnerLast is given by (oldnum + count - 1). Then moves the range between <newnum> and OldOne by <count> positions
        /// </summary>
        public unsafe void ChangeOrder(int oldnum, int newnum, int count)
        {
            Occt.Module1.byie(Transient, oldnum, newnum, count);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Specifies the Category Number for an Entity    Returns True when done, False else (eg negative number)
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetCategoryNumber(int num, int val)
        {
            bool ret = Occt.Module1.byid(Transient, num, val);
            GC.KeepAlive(this);
            return ret;
        }
        
        /// <summary>
        /// Returns the CategoryNumber for an Entity, 0 if undefined  Default returns the value from InterfaceRecord of the data file This method can be redefined for a specific criterium By default, redefining Category is better  
        /// </summary>
        public unsafe int CategoryNumber(int num)
        {
            int ret = Occt.Module1.byic(Transient, num);
            GC.KeepAlive(this);
            return ret;
        }
        
        /// <summary>
        /// Fills an iterator, i.e. does <iter.AddItem(entity)> for all contained entities        To be redefined if the Model does contain entities, else it works on nothing
        /// </summary>
        public unsafe void FillIterator(Occt.Interface_EntityIterator iter)
        {
            global::Interface_InterfaceModel* __instance;
            global::Interface_EntityIterator* _iter;
            __instance = Transient;
            // Rejected here before the native instance is read, so a null iterator never reaches
            // native code.
            if (object.ReferenceEquals (iter, null)) { throw new System.NullReferenceException (); }
            _iter = iter.NativeInstance;
            Occt.Module1.byib(__instance, _iter);
            GC.KeepAlive(this);
        }
    }
}
