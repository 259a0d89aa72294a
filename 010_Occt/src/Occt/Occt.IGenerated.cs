/*
 * Wraps native shape-checking objects for .NET: static BRepCheck helpers null-check wrapper
 * arguments and pass raw native pointers to Module1 functions, and BRepCheck_Result with its six
 * subclasses picks a managed wrapper type at run time through DownCast, which reflects over
 * Standard_Transient.classTree.subclassMap. Several members read or pass addresses at fixed byte
 * offsets from a native object, so they depend on the native layout matching those numbers.
 * BRepCheck_Analyzer and the intersector handle share one ownership scheme, a raw pointer plus
 * _DeleteOnFinalize, under which Dispose, the finalizer and the pointer setters free the old
 * object through DeleteInstance only while the flag is set.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Holds only static members and no state; each method turns its wrapper arguments into native
    /// pointers and makes a single Module1 call.
    /// </summary>
    public class BRepCheck
    {
        
        /// <summary>
        /// External declaration for method Add(BRepCheck_ListOfStatus& List, BRepCheck_Status Stat).
        /// </summary>
        public static unsafe void Add(Occt.BRepCheck_ListOfStatus List, Occt.BRepCheck_Status Stat)
        {
            // A null List throws NullReferenceException before its NativeInstance is read, so bspp
            // is never reached with a missing list.
            if ((object.ReferenceEquals(List, null) == true))
            {
                throw new global::System.NullReferenceException();
            }
            // Stat is cast to the native enum with its numeric value unchanged; List goes by its
            // native pointer, so whatever bspp does to that list is seen afterwards through the
            // same managed List.
            global::Module1.bspp((global::BRepCheck_ListOfStatus*)List.NativeInstance, ((global::BRepCheck_Status)(Stat)));
        }
        
        /// <summary>
        /// External declaration for method SelfIntersection(const TopoDS_Wire& W, const TopoDS_Face& F, TopoDS_Edge& E1, TopoDS_Edge& E2) const.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool SelfIntersection(global::Occt.TopoDS_Wire W, global::Occt.TopoDS_Face F, out global::Occt.TopoDS_Edge E1, out global::Occt.TopoDS_Edge E2)
        {
            // Both out edges are created as new wrappers up front so that bspo can be handed their
            // native pointers; results reach the caller only through those two objects.
            E1 = new global::Occt.TopoDS_Edge();
            global::Occt.TopoDS_Edge input4;
            global::Occt.TopoDS_Edge input5;
            // E22 is the object stored in E2 and is also aliased by input5, so the pointer later
            // taken from input5 belongs to the caller's E2.
            global::Occt.TopoDS_Edge E22 = new global::Occt.TopoDS_Edge();
            E2 = E22;
            input5 = E22;
            // Pointers are collected in the order E2, E1, F, W; a null F or W throws
            // NullReferenceException after both out edges already exist, and bspo is not called.
            if ((object.ReferenceEquals(input5, null) == true))
            {
                throw new global::System.NullReferenceException();
            }
            global::TopoDS_Edge* E2_0 = input5.NativeInstance;
            input4 = E1;
            if ((object.ReferenceEquals(input4, null) == true))
            {
                throw new global::System.NullReferenceException();
            }
            global::TopoDS_Edge* E1_0 = input4.NativeInstance;
            if ((object.ReferenceEquals(F, null) == true))
            {
                throw new global::System.NullReferenceException();
            }
            global::TopoDS_Face* F_0 = F.NativeInstance;
            if ((object.ReferenceEquals(W, null) == true))
            {
                throw new global::System.NullReferenceException();
            }
            // The native result is marshalled as a one-byte bool (U1), so any nonzero byte becomes
            // true.
            return global::Module1.bspo((global::TopoDS_Wire*)W.NativeInstance, F_0, E1_0, E2_0);
        }
        
        /// <summary>
        /// External declaration for method PrecCurve(const Adaptor3d_Curve& aAC3D).
        /// </summary>
        public static unsafe double PrecCurve(global::Occt.Adaptor3d_Curve aAC3D)
        {
            // No null check here; converting aAC3D is left to Module1._ToCPP, and the native
            // double is returned unchanged.
            return global::Module1.bspn(global::Module1._ToCPP(aAC3D));
        }
    }
    
    /// <summary>
    /// No comments given in '.hxx' file.
    /// </summary>
    public partial class BRepCheck_Result : global::Occt.Standard_Transient
    {
        
        /// <summary>
        /// 通过指针构造对象，不要求对象自动销毁
        /// </summary>
        public unsafe BRepCheck_Result(global::BRepCheck_Result* instance) : 
                base(((global::Standard_Transient*)(instance)))
        {
        }
        
        /// <summary>
        /// “不初始化”构造函数
        /// </summary>
        public BRepCheck_Result(global::NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        /// <summary>
        /// 获取动态类型描述器
        /// </summary>
        public static unsafe global::Occt.Standard_Type type_descriptor
        {
            get
            {
                // Asks native code for the descriptor on every read and converts it with _ToNET;
                // nothing is cached on the managed side.
                return global::Module1._ToNET(global::Module1.bspv());
            }
        }
        
        /// <summary>
        /// Down casting method
        ///             if val is type of Result then this method returns object of type Result else returns null
        /// </summary>
        public static unsafe global::Occt.BRepCheck_Result DownCast(global::BRepCheck_Result* val)
        {
            // A null native pointer gives null at once, before any reflection runs.
            if ((val == null))
            {
                return null;
            }
            object instance;
            object[] parameters;
            // Looks up managed subclasses registered under BRepCheck_Result; if there is no entry,
            // or every candidate answers null, the pointer is wrapped as a plain BRepCheck_Result
            // at the end.
            global::System.Type classType = typeof(global::Occt.BRepCheck_Result);
            if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(classType))
            {
                System.Collections.Generic.List<global::System.Type>.Enumerator typeEnum = global::Occt.Standard_Transient.classTree.subclassMap[classType].GetEnumerator();
                // MoveNext runs once before the do-while, so an empty list falls through to the
                // fallback without invoking anything.
                if (typeEnum.MoveNext())
                {
                    do
                    {
                        global::System.Type type = typeEnum.Current;
                        // The pointer is boxed as IntPtr because pointer types cannot be stored in
                        // an object array; this also makes reflection bind the DownCast(IntPtr)
                        // overload rather than the pointer one.
                        parameters = new object[] {
                                ((global::System.IntPtr)(val))};
                        // Binds only public static methods named DownCast; a registered type
                        // without one makes InvokeMember throw MissingMethodException. The
                        // subclass DownCast methods in this file return a wrapper for any non-null
                        // pointer, so the first registered type in list order decides the result.
                        instance = type.InvokeMember("DownCast", (System.Reflection.BindingFlags.Static | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, null, parameters);
                        if ((instance == null))
                        {
                            continue;
                        }
                        // Throws InvalidCastException if a registered type's DownCast returns an
                        // object not derived from BRepCheck_Result.
                        return ((global::Occt.BRepCheck_Result)(instance));
                    }
                    while (typeEnum.MoveNext());
                }
            }
            // Reached when no subclass is registered or each registered one answered null.
            return new global::Occt.BRepCheck_Result(val);
        }
        
        /// <summary>
        /// Down casting method
        ///             if val is type of Result then this method returns object of type Result else returns null
        /// </summary>
        public static unsafe global::Occt.BRepCheck_Result DownCast(global::System.IntPtr val)
        {
            // This overload is what reflection calls from a base class's DownCast; IntPtr.Zero
            // becomes a null pointer and therefore a null result.
            return global::Occt.BRepCheck_Result.DownCast(((global::BRepCheck_Result*)(val.ToPointer())));
        }
        
        /// <summary>
        /// External declaration for method Init(const TopoDS_Shape& S).
        /// </summary>
        public unsafe void Init(global::Occt.TopoDS_Shape S)
        {
            // The native pointer comes from the inherited Transient member, and the shape is
            // converted to its native pointer before bsqr is called.
            global::BRepCheck_Result* instance = this.Transient;
            global::TopoDS_Shape* S_0 = global::Module1._ToCPP(S);
            global::Module1.bsqr(instance, S_0);
            // Keeps this wrapper reachable until bsqr has returned, so it cannot be collected
            // while its pointer is still in use.
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// External declaration for method SetFailStatus(const TopoDS_Shape& S).
        /// </summary>
        public unsafe void SetFailStatus(global::Occt.TopoDS_Shape S)
        {
            global::BRepCheck_Result* instance = this.Transient;
            global::TopoDS_Shape* S_0 = global::Module1._ToCPP(S);
            // Same conversion pattern as Init, with bsqq as the native call.
            global::Module1.bsqq(instance, S_0);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// External declaration for method Status() const.
        /// </summary>
        public unsafe global::Occt.BRepCheck_ListOfStatus Status
        {
            get
            {
                // Each read builds a new ListOfStatus wrapper around the pointer avnm returns, so
                // two reads give two distinct managed objects.
                global::Occt.BRepCheck_ListOfStatus _return = new global::Occt.BRepCheck_ListOfStatus(global::Module1.avnm(this.Transient));
                System.GC.KeepAlive(this);
                return _return;
            }
        }
        
        /// <summary>
        /// External declaration for method IsMinimum() const.
        /// </summary>
        public unsafe bool IsMinimum
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                // No native call: reads the signed byte at offset 20 from the native object's
                // address, and any nonzero value counts as true. If the native layout differs, a
                // different byte is read without any error.
                bool _return = (*((sbyte*)(((nint)(this.Transient)) + 20))) != 0;
                System.GC.KeepAlive(this);
                return _return;
            }
        }
        
        /// <summary>
        /// External declaration for method IsBlind() const.
        /// </summary>
        public unsafe bool IsBlind
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                // Same direct byte read as IsMinimum, one byte further on at offset 21.
                bool _return = (*((sbyte*)(((nint)(this.Transient)) + 21))) != 0;
                System.GC.KeepAlive(this);
                return _return;
            }
        }
        
        /// <summary>
        /// External declaration for method StatusOnShape() const.
        /// </summary>
        public unsafe global::Occt.BRepCheck_ListOfStatus StatusOnShape()
        {
            // Worked trace: bspz gets the address this.Transient + 60 typed as an iterator; the
            // int stored at the address it returns is read and 8 is added, so if that int is 4096
            // the list is built from 4104. This overload depends on the state at offset 60, not on
            // any shape argument.
            global::Occt.BRepCheck_ListOfStatus _return = new global::Occt.BRepCheck_ListOfStatus(((*((int*)(global::Module1.bspz(((global::NativeDataMapOfShapeListOfStatus.Iterator*)(((nint)(this.Transient)) + 60)))))) + 8));
            System.GC.KeepAlive(this);
            return _return;
        }
        
        /// <summary>
        /// External declaration for method StatusOnShape(const TopoDS_Shape& S) const.
        /// </summary>
        public unsafe global::Occt.BRepCheck_ListOfStatus StatusOnShape(global::Occt.TopoDS_Shape S)
        {
            global::BRepCheck_Result* instance = this.Transient;
            global::TopoDS_Shape* S_0 = global::Module1._ToCPP(S);
            // Same int-plus-8 step as the overload above, but bsps receives the address at offset
            // 24, typed as a map, together with the converted shape S.
            global::Occt.BRepCheck_ListOfStatus _return = new global::Occt.BRepCheck_ListOfStatus(((*((int*)(global::Module1.bsps(((global::NativeDataMapOfShapeListOfStatus*)(((nint)(instance)) + 24)), S_0)))) + 8));
            System.GC.KeepAlive(this);
            return _return;
        }
        
        /// <summary>
        /// External declaration for method InitContextIterator() const.
        /// </summary>
        public unsafe void InitContextIterator()
        {
            // Only bsqp runs and no managed state changes; MoreShapeInContext and ContextualShape
            // then read what sits at offsets 72 and 60 of the same native object.
            global::Module1.bsqp(this.Transient);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// External declaration for method MoreShapeInContext() const.
        /// </summary>
        public unsafe bool MoreShapeInContext
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                int _return_tmp;
                // Reads the int at offset 72; zero gives false and any other value true. The
                // int-to-byte-to-bool steps cannot alter that, since the temporary only ever holds
                // 0 or 1.
                if (((*((int*)(((nint)(this.Transient)) + 72))) == 0))
                {
                    _return_tmp = 0;
                }
                else
                {
                    _return_tmp = 1;
                }
                System.GC.KeepAlive(this);
                return ((byte)(_return_tmp)) != 0;
            }
        }
        
        /// <summary>
        /// External declaration for method ContextualShape() const.
        /// </summary>
        public unsafe global::Occt.TopoDS_Shape ContextualShape
        {
            get
            {
                // bspr gets the address at offset 60, the same one StatusOnShape() uses, and the
                // native shape it returns is wrapped by _ToNET, so each read yields a new managed
                // shape.
                global::Occt.TopoDS_Shape _return = global::Module1._ToNET(global::Module1.bspr(((global::NativeDataMapOfShapeListOfStatus.Iterator*)(((nint)(this.Transient)) + 60))));
                System.GC.KeepAlive(this);
                return _return;
            }
        }
        
        /// <summary>
        /// External declaration for method NextShapeInContext() const.
        /// </summary>
        public unsafe void NextShapeInContext()
        {
            // Like InitContextIterator, this only calls native code (bsqo); readers of offsets 60
            // and 72 see its effect afterwards.
            global::Module1.bsqo(this.Transient);
            System.GC.KeepAlive(this);
        }
    }
}

namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Xml.Serialization;
    using Occt;
    
    /// <summary>
    /// Base for managed handles that hold a raw BRepCheck_Analyzer pointer. A handle counts as
    /// disposed exactly when that pointer is null, and it frees the native object only while
    /// _DeleteOnFinalize is true, through a DeleteInstance that derived classes must override.
    /// </summary>
    public abstract class CheckAnalyzerHandleBase : System.IDisposable, System.ICloneable
    {
        
        /// <summary>
        /// Instance
        /// </summary>
        [XmlIgnore()]
        protected unsafe global::BRepCheck_Analyzer* _NativeInstance;
        
        /// <summary>
        /// Ownership flag: when true, __dispose and both pointer setters call DeleteInstance on the
        /// pointer being dropped.
        /// </summary>
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;
        
        /// <summary>
        /// 显式构造函数，允许设置是否销毁标志
        /// </summary>
        public unsafe CheckAnalyzerHandleBase(global::BRepCheck_Analyzer* instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Passing false lets the caller wrap a pointer without this handle ever deleting it.
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// 显式构造函数，允许转换类型
        /// </summary>
        public unsafe CheckAnalyzerHandleBase(global::BRepCheck_Analyzer* instance)
        {
            // Takes ownership: the flag is set, so Dispose or the finalizer will free this
            // pointer.
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        
        /// <summary>
        /// 简单析构函数，调用内部析构函数
        /// </summary>
        private void @__simpleDestructor()
        {
            this.@__dispose();
        }
        
        /// <summary>
        /// 内部析构函数
        /// </summary>
        private unsafe void @__dispose()
        {
            // Runs only while the pointer is non-null, so a second Dispose or a later finalizer
            // call does nothing. If DeleteInstance throws, the flag and pointer stay as they were.
            if ((this.IsDisposed == false))
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                // Cleared even for non-owning handles, so from here on the handle reads as
                // disposed and can never delete again.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }
        
        /// <summary>
        /// 设置原生对象
        /// </summary>
        public unsafe void SetInstance(global::BRepCheck_Analyzer* instance)
        {
            // Frees the current instance only when this wrapper owns it and the new pointer
            // differs, then adopts the new one without changing that flag.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // Passing null while owning frees the current object and leaves the handle disposed;
            // passing the pointer already held deletes nothing.
            this._NativeInstance = instance;
        }
        
        /// <summary>
        /// 获取或设置原生对象指针
        /// </summary>
        [XmlIgnore()]
        [BrowsableAttribute(false)]
        public unsafe nint NativeInstancePtr
        {
            get
            {
                // Gives 0 once the handle is disposed, since the pointer is null then.
                nint ptr = ((nint)(this._NativeInstance));
                nint _return = ptr;
                System.GC.KeepAlive(this);
                return _return;
            }
            set
            {
                System.IntPtr ptr = value;
                global::BRepCheck_Analyzer* combo;
                // IntPtr.Zero and a null pointer are the same address; this branch only converts
                // between the two forms.
                if ((ptr == System.IntPtr.Zero))
                {
                    combo = null;
                }
                else
                {
                    combo = ((global::BRepCheck_Analyzer*)(ptr.ToPointer()));
                }
                // Same rule as SetInstance: the old pointer is deleted, when this handle owns
                // it and the new pointer differs, before the new value is stored. Setting zero
                // frees the object, when this handle owns it, and leaves the handle disposed.
                if (this._DeleteOnFinalize && combo != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = combo;
                System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// 转换成原生对象
        /// </summary>
        public static unsafe global::BRepCheck_Analyzer* To(global::System.IntPtr intPtr)
        {
            // Converts only: no handle is created and no ownership changes; zero maps to null.
            if ((intPtr == global::System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepCheck_Analyzer*)(intPtr.ToPointer()));
        }
        
        /// <summary>
        /// 应该由实现类重载具体内容，默认返回null
        /// </summary>
        public virtual object Clone()
        {
            // Derived classes override this; BRepCheck_Analyzer returns a non-owning handle on the
            // same pointer.
            return null;
        }
        
        /// <summary>
        /// 检查 C++ 端对象指针是否为空（对于 RefHandle，检查时应该先解引用）
        /// </summary>
        [XmlIgnore()]
        [BrowsableAttribute(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                // Same answer as IsDisposed unless a derived class overrides either property.
                return this.IsDisposed;
            }
        }
        
        /// <summary>
        /// 检查是已经释放
        /// </summary>
        [XmlIgnore()]
        [BrowsableAttribute(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                int return_tmp;
                // There is no separate disposed flag: a handle built around a null pointer reads
                // as disposed from the start, and one whose pointer is later set again reads as
                // live.
                if (((null != this) 
                            && (null != this._NativeInstance)))
                {
                    return_tmp = 0;
                }
                else
                {
                    return_tmp = 1;
                }
                return ((byte)(return_tmp)) != 0;
            }
        }
        
        /// <summary>
        /// 是否销毁指向的原生对象
        /// </summary>
        [XmlIgnore()]
        [BrowsableAttribute(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                // Ownership can change at any time; setting false before Dispose leaves the native
                // object alive for some other owner to free.
                this._DeleteOnFinalize = value;
            }
        }
        
        /// <summary>
        /// 比较是否相同（其实是比较两个原生指针是否相同）请不要依赖此方法做重载类型判定因为这里不是做类型判断的场合，
        /// 主要用于对象是否在 C++ 层的数据一样一个测试使用。
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            // Null is never equal.
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }
            // obj must be of this handle's runtime type or derived from it, so the test is
            // one-sided: a base handle can equal a derived one while the derived handle's Equals
            // returns false for the same pair.
            if (this.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                // Compares raw pointers only; two disposed handles of the same type are equal
                // because both hold null.
                return (this._NativeInstance == ((global::NativeHandles.CheckAnalyzerHandleBase)(obj))._NativeInstance);
            }
            return false;
        }
        
        /// <summary>
        /// 获得自身的哈希码，请不要依赖此码做具体的事那是没有意义的，只是在用于多个相同对象的比较防止反复构造对象再判断是否相同。
        /// 这样的做法有两个因素： 1）因为垃圾回收器的动态性所以真正的原生对象地址是不固定的所以首先需要把原生地址固定起来
        /// 2）不同的自身实现可能使用用一个原生对象的地址所以为了简单干脆返回自身内存地址的真实数值看起来就没有意义了，所以说不要 依赖这个值做具体的应用没有什么实际意义
        /// </summary>
        public override unsafe int GetHashCode()
        {
            // The pointer is cast to int, so in a 64-bit process the high 32 bits are dropped;
            // equal pointers still give equal codes, consistent with Equals, and a disposed handle
            // gives 0.
            return ((int)(this._NativeInstance));
        }
        
        /// <summary>
        /// 析构函数的实现部分
        /// 
        /// 这里需要提醒注意的是：
        /// 
        /// 为了防止内存泄漏的问题所以一定要实现自身的释放函数，实现此函数必须重载NativeHandles.NativeHandleBase13的DeleteInstance方法。
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Any owning handle whose class does not override this throws from Dispose or from the
            // finalizer; DeletableCheckAnalyzerBase supplies the override.
            throw new System.Exception("必须自己实现销毁内存!");
        }
        
        /// <summary>
        /// 实际的析构函数
        /// 这里必须虚拟所以不要修改它，否则无法实现多态的析构
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            // Both branches call __dispose, so the finalizer path frees an owned native object
            // just as an explicit Dispose does.
            if (disposing)
            {
                this.@__dispose();
            }
            else
            {
                // 安全地调用内部析构函数删除资源
                this.@__dispose();
            }
        }
        
        /// <summary>
        /// 实现IDisposable.Dispose()方法
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // Finalization is suppressed only after the native object is gone, so the finalizer
            // never runs __dispose a second time.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        /// <summary>未调用 Dispose 而被回收时释放所拥有的本地实例。</summary>
        ~CheckAnalyzerHandleBase()
        {
            // Runs only when Dispose was never called, and still frees the native object if the
            // handle owns it.
            this.Dispose(false);
        }
        
        /// <summary>
        /// 是否构造时初始化原生对象
        /// </summary>
        public enum InitMode
        {
            
            /// <summary>
            /// Sole member, with value 0; nothing in this file reads it.
            /// </summary>
            Uninitialized = 0,
        }
    }
    
    public abstract partial class DeletableCheckAnalyzerBase : global::NativeHandles.CheckAnalyzerHandleBase
    {
        
        /// <summary>
        /// 析构函数的实现部分
        /// 
        /// 这里需要提醒注意的是：
        /// 
        /// 为了防止内存泄漏的问题所以一定要实现自身的释放函数，实现此函数必须重载NativeHandles.NativeHandleBase13的DeleteInstance方法。
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            // Does nothing for a null pointer. Otherwise calls avnx with the typed pointer and
            // then bpiv with the same address as void*, in that order, and clears the field so
            // __dispose and the setters cannot delete it twice.
            global::BRepCheck_Analyzer* combo2 = this._NativeInstance;
            if ((null != combo2))
            {
                global::BRepCheck_Analyzer* this_ = combo2;
                global::Module1.avnx(this_);
                global::Module1.bpiv(((void*)(this_)));
                this._NativeInstance = null;
            }
        }
    }
}

namespace Occt
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Xml.Serialization;
    using Occt;
    using NativeHandles;
    
    /// <summary>
    /// No comments given in '.hxx' file.
    /// </summary>
    public partial class BRepCheck_Analyzer : global::NativeHandles.DeletableCheckAnalyzerBase
    {
        
        /// <summary>
        /// 转换成原生对象
        /// </summary>
        public static unsafe global::BRepCheck_Analyzer* To(global::System.IntPtr instancePtr)
        {
            // Same conversion as CheckAnalyzerHandleBase.To, declared again on this class; zero
            // gives null.
            if ((instancePtr == global::System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepCheck_Analyzer*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// 类型转换
        /// </summary>
        public static unsafe global::Occt.BRepCheck_Analyzer Cast(global::System.IntPtr instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            global::Occt.BRepCheck_Analyzer instanceOfClass;
            // Zero gives null rather than a handle wrapping null, which would already read as
            // disposed.
            if ((instance == global::System.IntPtr.Zero))
            {
                instanceOfClass = null;
            }
            else
            {
                // Ownership is whatever the caller passes; with false, disposing this handle
                // leaves the native analyzer alive.
                instanceOfClass = new global::Occt.BRepCheck_Analyzer(((global::BRepCheck_Analyzer*)(instance.ToPointer())), deleteOnFinalize);
            }
            return instanceOfClass;
        }
        
        /// <summary>
        /// 类型转换
        /// </summary>
        public static unsafe global::Occt.BRepCheck_Analyzer Cast(global::System.IntPtr instance)
        {
            global::Occt.BRepCheck_Analyzer instanceOfClass;
            if ((instance == global::System.IntPtr.Zero))
            {
                instanceOfClass = null;
            }
            else
            {
                // Uses the one-argument constructor, so ownership is settled there rather than by
                // the caller as in the overload above.
                instanceOfClass = new global::Occt.BRepCheck_Analyzer(((global::BRepCheck_Analyzer*)(instance.ToPointer())));
            }
            return instanceOfClass;
        }
        
        /// <summary>
        /// 实现ICloneable接口
        /// </summary>
        public override unsafe object Clone()
        {
            // The clone wraps the same native pointer rather than a copy, so disposing this
            // wrapper affects the object both refer to. The clone does not own it.
            return new global::Occt.BRepCheck_Analyzer(this.NativeInstance, false);
        }
        
        /// <summary>
        /// External declaration for method Init(const TopoDS_Shape& S).
        /// </summary>
        public unsafe void Init(global::Occt.TopoDS_Shape S)
        {
            // The pointer comes from the NativeInstance member, and the shape is converted before
            // the native call.
            global::BRepCheck_Analyzer* instance = this.NativeInstance;
            global::TopoDS_Shape* S_0 = global::Module1._ToCPP(S);
            // Passes true for the flag, so this matches calling the two-argument overload with
            // GeomControls set to true.
            global::Module1.bspx(instance, S_0, true);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// External declaration for method Init(const TopoDS_Shape& S, const Standard_Boolean GeomControls).
        /// </summary>
        public unsafe void Init(global::Occt.TopoDS_Shape S, [MarshalAsAttribute(UnmanagedType.U1)] bool GeomControls)
        {
            global::BRepCheck_Analyzer* instance = this.NativeInstance;
            global::TopoDS_Shape* S_0 = global::Module1._ToCPP(S);
            // GeomControls goes straight to bspx as a one-byte bool.
            global::Module1.bspx(instance, S_0, GeomControls);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// External declaration for method IsValid() const.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public unsafe bool IsValid()
        {
            global::BRepCheck_Analyzer* instance = this.NativeInstance;
            // Unlike the overload below, no shape is converted: bspw receives the analyzer's own
            // address in both arguments, the second reinterpreted as a shape pointer.
            bool _return = global::Module1.bspw(instance, ((global::TopoDS_Shape*)(instance)));
            System.GC.KeepAlive(this);
            return _return;
        }
        
        /// <summary>
        /// External declaration for method IsValid(const TopoDS_Shape& S) const.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public unsafe bool IsValid(global::Occt.TopoDS_Shape S)
        {
            global::BRepCheck_Analyzer* instance = this.NativeInstance;
            global::TopoDS_Shape* S_0 = global::Module1._ToCPP(S);
            // The shape is converted by _ToCPP and passed with the analyzer pointer to bspw; the
            // one-byte result is marshalled as bool.
            bool _return = global::Module1.bspw(instance, S_0);
            System.GC.KeepAlive(this);
            return _return;
        }
        
        /// <summary>
        /// External declaration for method Result(const TopoDS_Shape& SubS) const.
        /// </summary>
        public unsafe global::Occt.BRepCheck_Result Result(global::Occt.TopoDS_Shape SubS)
        {
            global::BRepCheck_Analyzer* instance = this.NativeInstance;
            global::TopoDS_Shape* SubS_0 = global::Module1._ToCPP(SubS);
            // bspq gets the address at offset 12 from the analyzer, typed as an indexed map, plus
            // the converted sub-shape; the pointer it returns is wrapped by _ToNET, giving a new
            // managed BRepCheck_Result per call.
            global::Occt.BRepCheck_Result _return = global::Module1._ToNET(global::Module1.bspq(((global::NativeIndexedDataMapOfShapeResult*)(((nint)(instance)) + 12)), SubS_0));
            System.GC.KeepAlive(this);
            return _return;
        }
    }
    
    /// <summary>
    /// Edge result wrapper: adds only its own type descriptor and DownCast, and inherits every
    /// status and context member from BRepCheck_Result.
    /// </summary>
    public class BRepCheck_Edge : global::Occt.BRepCheck_Result
    {
        
        /// <summary>
        /// 通过指针构造对象，不要求对象自动销毁
        /// </summary>
        public unsafe BRepCheck_Edge(global::BRepCheck_Edge* instance) : 
                base(((global::BRepCheck_Result*)(instance)))
        {
        }
        
        /// <summary>
        /// “不初始化”构造函数
        /// </summary>
        public BRepCheck_Edge(global::NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        /// <summary>
        /// 获取动态类型描述器
        /// </summary>
        public static unsafe global::Occt.Standard_Type type_descriptor
        {
            get
            {
                // Fetched from native code through bsqe on each read.
                return global::Module1._ToNET(global::Module1.bsqe());
            }
        }
        
        /// <summary>
        /// Down casting method
        ///             if val is type of Edge then this method returns object of type Edge else returns null
        /// </summary>
        public static unsafe global::Occt.BRepCheck_Edge DownCast(global::BRepCheck_Edge* val)
        {
            // A null pointer yields null without consulting the subclass map.
            if ((val == null))
            {
                return null;
            }
            object instance;
            object[] parameters;
            // Looks up types registered under BRepCheck_Edge, not under BRepCheck_Result, and
            // tries each one's DownCast(IntPtr) in list order; the first non-null answer wins.
            global::System.Type classType = typeof(global::Occt.BRepCheck_Edge);
            if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(classType))
            {
                System.Collections.Generic.List<global::System.Type>.Enumerator typeEnum = global::Occt.Standard_Transient.classTree.subclassMap[classType].GetEnumerator();
                if (typeEnum.MoveNext())
                {
                    do
                    {
                        global::System.Type type = typeEnum.Current;
                        parameters = new object[] {
                                ((global::System.IntPtr)(val))};
                        instance = type.InvokeMember("DownCast", (System.Reflection.BindingFlags.Static | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, null, parameters);
                        if ((instance == null))
                        {
                            continue;
                        }
                        return ((global::Occt.BRepCheck_Edge)(instance));
                    }
                    while (typeEnum.MoveNext());
                }
            }
            // With no registered subclass, or only null answers, any non-null pointer becomes a
            // BRepCheck_Edge; the native type is not checked on this path.
            return new global::Occt.BRepCheck_Edge(val);
        }
        
        /// <summary>
        /// Down casting method
        ///             if val is type of Edge then this method returns object of type Edge else returns null
        /// </summary>
        public static unsafe global::Occt.BRepCheck_Edge DownCast(global::System.IntPtr val)
        {
            // Reflection target for BRepCheck_Result.DownCast when BRepCheck_Edge is registered
            // there; zero gives null.
            return global::Occt.BRepCheck_Edge.DownCast(((global::BRepCheck_Edge*)(val.ToPointer())));
        }
    }
    
    /// <summary>
    /// Face result wrapper, built like BRepCheck_Edge with its own descriptor call and subclass
    /// key.
    /// </summary>
    public class BRepCheck_Face : global::Occt.BRepCheck_Result
    {
        
        /// <summary>
        /// 通过指针构造对象，不要求对象自动销毁
        /// </summary>
        public unsafe BRepCheck_Face(global::BRepCheck_Face* instance) : 
                base(((global::BRepCheck_Result*)(instance)))
        {
        }
        
        /// <summary>
        /// “不初始化”构造函数
        /// </summary>
        public BRepCheck_Face(global::NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        /// <summary>
        /// 获取动态类型描述器
        /// </summary>
        public static unsafe global::Occt.Standard_Type type_descriptor
        {
            get
            {
                // Descriptor from bsqn, fetched fresh on every read.
                return global::Module1._ToNET(global::Module1.bsqn());
            }
        }
        
        /// <summary>
        /// Down casting method
        ///             if val is type of Face then this method returns object of type Face else returns null
        /// </summary>
        public static unsafe global::Occt.BRepCheck_Face DownCast(global::BRepCheck_Face* val)
        {
            if ((val == null))
            {
                return null;
            }
            object instance;
            object[] parameters;
            // Same reflective lookup as BRepCheck_Edge.DownCast, keyed on BRepCheck_Face.
            global::System.Type classType = typeof(global::Occt.BRepCheck_Face);
            if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(classType))
            {
                System.Collections.Generic.List<global::System.Type>.Enumerator typeEnum = global::Occt.Standard_Transient.classTree.subclassMap[classType].GetEnumerator();
                if (typeEnum.MoveNext())
                {
                    do
                    {
                        global::System.Type type = typeEnum.Current;
                        parameters = new object[] {
                                ((global::System.IntPtr)(val))};
                        instance = type.InvokeMember("DownCast", (System.Reflection.BindingFlags.Static | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, null, parameters);
                        if ((instance == null))
                        {
                            continue;
                        }
                        return ((global::Occt.BRepCheck_Face)(instance));
                    }
                    while (typeEnum.MoveNext());
                }
            }
            // Fallback wraps the pointer as BRepCheck_Face without checking the native type.
            return new global::Occt.BRepCheck_Face(val);
        }
        
        /// <summary>
        /// Down casting method
        ///             if val is type of Face then this method returns object of type Face else returns null
        /// </summary>
        public static unsafe global::Occt.BRepCheck_Face DownCast(global::System.IntPtr val)
        {
            // Called by reflection from a base DownCast; IntPtr.Zero gives null.
            return global::Occt.BRepCheck_Face.DownCast(((global::BRepCheck_Face*)(val.ToPointer())));
        }
    }
    
    /// <summary>
    /// Shell result wrapper, same pattern as the other subclasses.
    /// </summary>
    public class BRepCheck_Shell : global::Occt.BRepCheck_Result
    {
        
        /// <summary>
        /// 通过指针构造对象，不要求对象自动销毁
        /// </summary>
        public unsafe BRepCheck_Shell(global::BRepCheck_Shell* instance) : 
                base(((global::BRepCheck_Result*)(instance)))
        {
        }
        
        /// <summary>
        /// “不初始化”构造函数
        /// </summary>
        public BRepCheck_Shell(global::NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        /// <summary>
        /// 获取动态类型描述器
        /// </summary>
        public static unsafe global::Occt.Standard_Type type_descriptor
        {
            get
            {
                // Descriptor from bsqy, not cached.
                return global::Module1._ToNET(global::Module1.bsqy());
            }
        }
        
        /// <summary>
        /// Down casting method
        ///             if val is type of Shell then this method returns object of type Shell else returns null
        /// </summary>
        public static unsafe global::Occt.BRepCheck_Shell DownCast(global::BRepCheck_Shell* val)
        {
            if ((val == null))
            {
                return null;
            }
            object instance;
            object[] parameters;
            // Subclasses registered under BRepCheck_Shell are tried in list order before the
            // fallback.
            global::System.Type classType = typeof(global::Occt.BRepCheck_Shell);
            if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(classType))
            {
                System.Collections.Generic.List<global::System.Type>.Enumerator typeEnum = global::Occt.Standard_Transient.classTree.subclassMap[classType].GetEnumerator();
                if (typeEnum.MoveNext())
                {
                    do
                    {
                        global::System.Type type = typeEnum.Current;
                        parameters = new object[] {
                                ((global::System.IntPtr)(val))};
                        instance = type.InvokeMember("DownCast", (System.Reflection.BindingFlags.Static | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, null, parameters);
                        if ((instance == null))
                        {
                            continue;
                        }
                        return ((global::Occt.BRepCheck_Shell)(instance));
                    }
                    while (typeEnum.MoveNext());
                }
            }
            // Any non-null pointer left over becomes a BRepCheck_Shell.
            return new global::Occt.BRepCheck_Shell(val);
        }
        
        /// <summary>
        /// Down casting method
        ///             if val is type of Shell then this method returns object of type Shell else returns null
        /// </summary>
        public static unsafe global::Occt.BRepCheck_Shell DownCast(global::System.IntPtr val)
        {
            // Entry point for reflection; zero gives null.
            return global::Occt.BRepCheck_Shell.DownCast(((global::BRepCheck_Shell*)(val.ToPointer())));
        }
    }
    
    /// <summary>
    /// Solid result wrapper, same pattern as the other subclasses.
    /// </summary>
    public class BRepCheck_Solid : global::Occt.BRepCheck_Result
    {
        
        /// <summary>
        /// 通过指针构造对象，不要求对象自动销毁
        /// </summary>
        public unsafe BRepCheck_Solid(global::BRepCheck_Solid* instance) : 
                base(((global::BRepCheck_Result*)(instance)))
        {
        }
        
        /// <summary>
        /// “不初始化”构造函数
        /// </summary>
        public BRepCheck_Solid(global::NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        /// <summary>
        /// 获取动态类型描述器
        /// </summary>
        public static unsafe global::Occt.Standard_Type type_descriptor
        {
            get
            {
                // Descriptor from bsra, fetched on each read.
                return global::Module1._ToNET(global::Module1.bsra());
            }
        }
        
        /// <summary>
        /// Down casting method
        ///             if val is type of Solid then this method returns object of type Solid else returns null
        /// </summary>
        public static unsafe global::Occt.BRepCheck_Solid DownCast(global::BRepCheck_Solid* val)
        {
            if ((val == null))
            {
                return null;
            }
            object instance;
            object[] parameters;
            // Keyed on BRepCheck_Solid; the first registered type answering non-null decides the
            // wrapper.
            global::System.Type classType = typeof(global::Occt.BRepCheck_Solid);
            if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(classType))
            {
                System.Collections.Generic.List<global::System.Type>.Enumerator typeEnum = global::Occt.Standard_Transient.classTree.subclassMap[classType].GetEnumerator();
                if (typeEnum.MoveNext())
                {
                    do
                    {
                        global::System.Type type = typeEnum.Current;
                        parameters = new object[] {
                                ((global::System.IntPtr)(val))};
                        instance = type.InvokeMember("DownCast", (System.Reflection.BindingFlags.Static | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, null, parameters);
                        if ((instance == null))
                        {
                            continue;
                        }
                        return ((global::Occt.BRepCheck_Solid)(instance));
                    }
                    while (typeEnum.MoveNext());
                }
            }
            // Fallback wraps the pointer as BRepCheck_Solid.
            return new global::Occt.BRepCheck_Solid(val);
        }
        
        /// <summary>
        /// Down casting method
        ///             if val is type of Solid then this method returns object of type Solid else returns null
        /// </summary>
        public static unsafe global::Occt.BRepCheck_Solid DownCast(global::System.IntPtr val)
        {
            // Reflection target; a zero pointer ends in null.
            return global::Occt.BRepCheck_Solid.DownCast(((global::BRepCheck_Solid*)(val.ToPointer())));
        }
    }
    
    /// <summary>
    /// Vertex result wrapper, same pattern as the other subclasses.
    /// </summary>
    public class BRepCheck_Vertex : global::Occt.BRepCheck_Result
    {
        
        /// <summary>
        /// 通过指针构造对象，不要求对象自动销毁
        /// </summary>
        public unsafe BRepCheck_Vertex(global::BRepCheck_Vertex* instance) : 
                base(((global::BRepCheck_Result*)(instance)))
        {
        }
        
        /// <summary>
        /// “不初始化”构造函数
        /// </summary>
        public BRepCheck_Vertex(global::NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        /// <summary>
        /// 获取动态类型描述器
        /// </summary>
        public static unsafe global::Occt.Standard_Type type_descriptor
        {
            get
            {
                // Descriptor from bsrd, fetched on each read.
                return global::Module1._ToNET(global::Module1.bsrd());
            }
        }
        
        /// <summary>
        /// Down casting method
        ///             if val is type of Vertex then this method returns object of type Vertex else returns null
        /// </summary>
        public static unsafe global::Occt.BRepCheck_Vertex DownCast(global::BRepCheck_Vertex* val)
        {
            if ((val == null))
            {
                return null;
            }
            object instance;
            object[] parameters;
            // Keyed on BRepCheck_Vertex; candidates are tried in the order stored in the map's
            // list.
            global::System.Type classType = typeof(global::Occt.BRepCheck_Vertex);
            if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(classType))
            {
                System.Collections.Generic.List<global::System.Type>.Enumerator typeEnum = global::Occt.Standard_Transient.classTree.subclassMap[classType].GetEnumerator();
                if (typeEnum.MoveNext())
                {
                    do
                    {
                        global::System.Type type = typeEnum.Current;
                        parameters = new object[] {
                                ((global::System.IntPtr)(val))};
                        instance = type.InvokeMember("DownCast", (System.Reflection.BindingFlags.Static | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, null, parameters);
                        if ((instance == null))
                        {
                            continue;
                        }
                        return ((global::Occt.BRepCheck_Vertex)(instance));
                    }
                    while (typeEnum.MoveNext());
                }
            }
            // Fallback wraps the pointer as BRepCheck_Vertex.
            return new global::Occt.BRepCheck_Vertex(val);
        }
        
        /// <summary>
        /// Down casting method
        ///             if val is type of Vertex then this method returns object of type Vertex else returns null
        /// </summary>
        public static unsafe global::Occt.BRepCheck_Vertex DownCast(global::System.IntPtr val)
        {
            // Reflection target; zero gives null.
            return global::Occt.BRepCheck_Vertex.DownCast(((global::BRepCheck_Vertex*)(val.ToPointer())));
        }
    }
    
    /// <summary>
    /// Wire result wrapper, same pattern as the other subclasses.
    /// </summary>
    public class BRepCheck_Wire : global::Occt.BRepCheck_Result
    {
        
        /// <summary>
        /// 通过指针构造对象，不要求对象自动销毁
        /// </summary>
        public unsafe BRepCheck_Wire(global::BRepCheck_Wire* instance) : 
                base(((global::BRepCheck_Result*)(instance)))
        {
        }
        
        /// <summary>
        /// “不初始化”构造函数
        /// </summary>
        public BRepCheck_Wire(global::NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        /// <summary>
        /// 获取动态类型描述器
        /// </summary>
        public static unsafe global::Occt.Standard_Type type_descriptor
        {
            get
            {
                // Descriptor from bsrl, fetched on each read.
                return global::Module1._ToNET(global::Module1.bsrl());
            }
        }
        
        /// <summary>
        /// Down casting method
        ///             if val is type of Wire then this method returns object of type Wire else returns null
        /// </summary>
        public static unsafe global::Occt.BRepCheck_Wire DownCast(global::BRepCheck_Wire* val)
        {
            if ((val == null))
            {
                return null;
            }
            object instance;
            object[] parameters;
            // Keyed on BRepCheck_Wire; the first non-null DownCast answer is returned as is.
            global::System.Type classType = typeof(global::Occt.BRepCheck_Wire);
            if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(classType))
            {
                System.Collections.Generic.List<global::System.Type>.Enumerator typeEnum = global::Occt.Standard_Transient.classTree.subclassMap[classType].GetEnumerator();
                if (typeEnum.MoveNext())
                {
                    do
                    {
                        global::System.Type type = typeEnum.Current;
                        parameters = new object[] {
                                ((global::System.IntPtr)(val))};
                        instance = type.InvokeMember("DownCast", (System.Reflection.BindingFlags.Static | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, null, parameters);
                        if ((instance == null))
                        {
                            continue;
                        }
                        return ((global::Occt.BRepCheck_Wire)(instance));
                    }
                    while (typeEnum.MoveNext());
                }
            }
            // Fallback wraps the pointer as BRepCheck_Wire.
            return new global::Occt.BRepCheck_Wire(val);
        }
        
        /// <summary>
        /// Down casting method
        ///             if val is type of Wire then this method returns object of type Wire else returns null
        /// </summary>
        public static unsafe global::Occt.BRepCheck_Wire DownCast(global::System.IntPtr val)
        {
            // Reflection target; zero gives null.
            return global::Occt.BRepCheck_Wire.DownCast(((global::BRepCheck_Wire*)(val.ToPointer())));
        }
    }
    
    /// <summary>
    /// No comments given in '.hxx' file.
    /// </summary>
    public class BRepClass3d
    {
    }
}

namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Xml.Serialization;
    using Occt;
    
    /// <summary>
    /// Handle base with the same ownership rules as CheckAnalyzerHandleBase, holding a raw
    /// BRepClass3d_Intersector3d pointer instead: disposed means the pointer is null, and deletion
    /// happens only while _DeleteOnFinalize is set.
    /// </summary>
    public abstract class IntersectorHandleBase : System.IDisposable, System.ICloneable
    {
        
        /// <summary>
        /// Instance
        /// </summary>
        [XmlIgnore()]
        protected unsafe global::BRepClass3d_Intersector3d* _NativeInstance;
        
        /// <summary>
        /// When true, __dispose and both setters delete the pointer being dropped.
        /// </summary>
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;
        
        /// <summary>
        /// 显式构造函数，允许设置是否销毁标志
        /// </summary>
        public unsafe IntersectorHandleBase(global::BRepClass3d_Intersector3d* instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // With false the handle only borrows the pointer.
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// 显式构造函数，允许转换类型
        /// </summary>
        public unsafe IntersectorHandleBase(global::BRepClass3d_Intersector3d* instance)
        {
            // Defaults to owning, so the native object is freed on Dispose or finalization.
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        
        /// <summary>
        /// 简单析构函数，调用内部析构函数
        /// </summary>
        private void @__simpleDestructor()
        {
            this.@__dispose();
        }
        
        /// <summary>
        /// 内部析构函数
        /// </summary>
        private unsafe void @__dispose()
        {
            // Skipped once the pointer is null, which makes repeated disposal harmless.
            if ((this.IsDisposed == false))
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                // Both fields are reset even for a borrowed pointer, leaving the handle disposed.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }
        
        /// <summary>
        /// 设置原生对象
        /// </summary>
        public unsafe void SetInstance(global::BRepClass3d_Intersector3d* instance)
        {
            // Deletes the current instance only when this wrapper owns it and the new pointer
            // differs, before storing the new one.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // A null argument while owning frees the current object; the same pointer again
            // deletes nothing.
            this._NativeInstance = instance;
        }
        
        /// <summary>
        /// 获取或设置原生对象指针
        /// </summary>
        [XmlIgnore()]
        [BrowsableAttribute(false)]
        public unsafe nint NativeInstancePtr
        {
            get
            {
                // Zero once disposed.
                nint ptr = ((nint)(this._NativeInstance));
                nint _return = ptr;
                System.GC.KeepAlive(this);
                return _return;
            }
            set
            {
                System.IntPtr ptr = value;
                global::BRepClass3d_Intersector3d* combo;
                // Only maps IntPtr.Zero to a null pointer; ownership is handled below.
                if ((ptr == System.IntPtr.Zero))
                {
                    combo = null;
                }
                else
                {
                    combo = ((global::BRepClass3d_Intersector3d*)(ptr.ToPointer()));
                }
                // Storing a new pointer frees the old one first, when this handle owns it and the
                // new pointer differs. Zero leaves the handle disposed.
                if (this._DeleteOnFinalize && combo != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = combo;
                System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// 转换成原生对象
        /// </summary>
        public static unsafe global::BRepClass3d_Intersector3d* To(global::System.IntPtr intPtr)
        {
            // Pure conversion with no handle and no ownership; zero gives null.
            if ((intPtr == global::System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepClass3d_Intersector3d*)(intPtr.ToPointer()));
        }
        
        /// <summary>
        /// 应该由实现类重载具体内容，默认返回null
        /// </summary>
        public virtual object Clone()
        {
            // Returns null unless a derived class overrides it.
            return null;
        }
        
        /// <summary>
        /// 检查 C++ 端对象指针是否为空（对于 RefHandle，检查时应该先解引用）
        /// </summary>
        [XmlIgnore()]
        [BrowsableAttribute(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                // Mirrors IsDisposed.
                return this.IsDisposed;
            }
        }
        
        /// <summary>
        /// 检查是已经释放
        /// </summary>
        [XmlIgnore()]
        [BrowsableAttribute(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                int return_tmp;
                // Disposed state is derived only from the pointer, so a handle wrapping null
                // counts as disposed immediately.
                if (((null != this) 
                            && (null != this._NativeInstance)))
                {
                    return_tmp = 0;
                }
                else
                {
                    return_tmp = 1;
                }
                return ((byte)(return_tmp)) != 0;
            }
        }
        
        /// <summary>
        /// 是否销毁指向的原生对象
        /// </summary>
        [XmlIgnore()]
        [BrowsableAttribute(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                // Can be flipped at any time to hand ownership to another holder or take it back.
                this._DeleteOnFinalize = value;
            }
        }
        
        /// <summary>
        /// 比较是否相同（其实是比较两个原生指针是否相同）请不要依赖此方法做重载类型判定因为这里不是做类型判断的场合，
        /// 主要用于对象是否在 C++ 层的数据一样一个测试使用。
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }
            // Same one-sided runtime-type test as CheckAnalyzerHandleBase.Equals.
            if (this.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                // Pointer equality only; two disposed handles of one type compare equal.
                return (this._NativeInstance == ((global::NativeHandles.IntersectorHandleBase)(obj))._NativeInstance);
            }
            return false;
        }
        
        /// <summary>
        /// 获得自身的哈希码，请不要依赖此码做具体的事那是没有意义的，只是在用于多个相同对象的比较防止反复构造对象再判断是否相同。
        /// 这样的做法有两个因素： 1）因为垃圾回收器的动态性所以真正的原生对象地址是不固定的所以首先需要把原生地址固定起来
        /// 2）不同的自身实现可能使用用一个原生对象的地址所以为了简单干脆返回自身内存地址的真实数值看起来就没有意义了，所以说不要 依赖这个值做具体的应用没有什么实际意义
        /// </summary>
        public override unsafe int GetHashCode()
        {
            // Truncated pointer value; 0 for a disposed handle, and equal for handles Equals
            // treats as equal.
            return ((int)(this._NativeInstance));
        }
        
        /// <summary>
        /// 析构函数的实现部分
        /// 
        /// 这里需要提醒注意的是：
        /// 
        /// 为了防止内存泄漏的问题所以一定要实现自身的释放函数，实现此函数必须重载NativeHandles.IntersectorHandleBase的DeleteInstance方法。
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Owning handles of a class without an override throw here from Dispose or the
            // finalizer; DeletableIntersectorBase overrides it.
            throw new System.Exception("必须自己实现销毁内存!");
        }
        
        /// <summary>
        /// 实际的析构函数
        /// 这里必须虚拟所以不要修改它，否则无法实现多态的析构
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            // Either path ends in __dispose, so owned memory is freed whether or not Dispose was
            // called.
            if (disposing)
            {
                this.@__dispose();
            }
            else
            {
                // 安全地调用内部析构函数删除资源
                this.@__dispose();
            }
        }
        
        /// <summary>
        /// 实现IDisposable.Dispose()方法
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // Placed after disposal so the finalizer does not repeat it.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// 终结器，未调用Dispose时释放原生对象
        /// </summary>
        ~IntersectorHandleBase()
        {
            // Only runs for handles never disposed explicitly.
            this.Dispose(false);
        }
        
        /// <summary>
        /// 是否构造时初始化原生对象
        /// </summary>
        public enum InitMode
        {
            
            /// <summary>
            /// Only member, value 0; unused in this file.
            /// </summary>
            Uninitialized = 0,
        }
    }
    
    public abstract partial class DeletableIntersectorBase : global::NativeHandles.IntersectorHandleBase
    {
        
        /// <summary>
        /// 析构函数的实现部分
        /// 
        /// 这里需要提醒注意的是：
        /// 
        /// 为了防止内存泄漏的问题所以一定要实现自身的释放函数，实现此函数必须重载NativeHandles.IntersectorHandleBase的DeleteInstance方法。
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            // A null pointer is left alone; otherwise avrb is called with the typed pointer, then
            // bpiv with the same address as void*, and the field is cleared so no later path
            // deletes it again.
            global::BRepClass3d_Intersector3d* combo2 = this._NativeInstance;
            if ((null != combo2))
            {
                global::BRepClass3d_Intersector3d* this_ = combo2;
                global::Module1.avrb(this_);
                global::Module1.bpiv(((void*)(this_)));
                this._NativeInstance = null;
            }
        }
    }
}
