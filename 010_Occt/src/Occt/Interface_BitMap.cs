namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using NativeHandles;
    
    
    public partial class Interface_BitMap : BitMapHandle
    {
        
        /// <summary>
        /// Hides the base To with an identical zero-to-null conversion typed for this class.
        /// </summary>
        public new static unsafe global::Interface_BitMap* To(IntPtr instancePtr)
        {
            if ((instancePtr == IntPtr.Zero))
            {
                return null;
            }
            return ((global::Interface_BitMap*)(instancePtr.ToPointer()));
        }
        
        public static unsafe new Interface_BitMap Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if ((instance == IntPtr.Zero))
            {
                return null;
            }
            // With deleteOnFinalize false the wrapper never frees the bitmap; it must outlive no
            // longer than its real owner.
            return new Interface_BitMap(((global::Interface_BitMap*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        public static unsafe new Interface_BitMap Cast(IntPtr instance)
        {
            if ((instance == IntPtr.Zero))
            {
                return null;
            }
            // Owning form: the new wrapper frees the pointer on Dispose.
            return new Interface_BitMap(((global::Interface_BitMap*)(instance.ToPointer())));
        }
        
        public override unsafe object Clone()
        {
            // The clone does not own it.
            return new Interface_BitMap(NativeInstance, false);
        }
        
        public unsafe void Initialize(Interface_BitMap other)
        {
            global::Interface_BitMap* instance = this.NativeInstance;
            // A null argument throws before any native call, leaving this bitmap untouched.
            if (ReferenceEquals(other, null))
            {
                throw new System.NullReferenceException();
            }
            global::Interface_BitMap* other_1 = other.NativeInstance;
            // Passing false means the other bitmap's content is not copied.
            Module1.byge(instance, other_1, false);
            GC.KeepAlive(this);
        }
        
        public unsafe void Initialize(Interface_BitMap other, [MarshalAs(UnmanagedType.U1)] bool copied)
        {
            global::Interface_BitMap* instance = this.NativeInstance;
            if (ReferenceEquals(other, null))
            {
                throw new System.NullReferenceException();
            }
            global::Interface_BitMap* other_1 = other.NativeInstance;
            Module1.byge(instance, other_1, copied);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// <para>Initializes with a size (count of items) and a count of additionnal</para>
        /// <para>flags (beyond the 2 flags per item, the count of singles)</para>
        /// </summary>
        public unsafe void Initialize(int nbitems)
        {
            // Zero extra flags: each item keeps only its built-in flags.
            Module1.byge(this.NativeInstance, nbitems, 0);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// <para>Initializes with a size (count of items) and a count of additionnal</para>
        /// <para>flags (beyond the 2 flags per item, the count of singles)</para>
        /// </summary>
        public unsafe void Initialize(int nbitems, int resflags)
        {
            // resflags reserves extra flags, e.g. 3 gives each item three flags beyond the
            // standard ones.
            Module1.byge(this.NativeInstance, nbitems, resflags);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// <para>Reserves <moreflags> additionnal flags (so, resizing on the fly is avoided)</para>
        /// </summary>
        public unsafe void Reservate(int moreflags)
        {
            // Reserving ahead avoids resizing each time a flag is added later.
            Module1.bygd(this.NativeInstance, moreflags);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Changes the item count; the number of flags per item stays as it is.
        /// </summary>
        public unsafe void SetLength(int nbitems)
        {
            Module1.bygc(this.NativeInstance, nbitems);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Returns the number the native side assigns to the first added flag, used in later flag
        /// arguments.
        /// </summary>
        public unsafe int AddSomeFlags(int more)
        {
            int ret_val = Module1.byga(this.NativeInstance, more);
            GC.KeepAlive(this);
            return ret_val;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe Boolean RemoveFlag(int num)
        {
            // Reports through its result whether flag num could be removed.
            Boolean ret_val = Module1.byfz(this.NativeInstance, num);
            GC.KeepAlive(this);
            return ret_val;
        }
        
        /// <summary>
        /// <para>Returns the count of flags</para>
        /// </summary>
        public unsafe int NbFlags
        {
            get
            {
                int ret_val = Module1.bygg(this.NativeInstance);
                GC.KeepAlive(this);
                return ret_val;
            }
        }
        
        /// <summary>
        /// <para>Returns the length of the BitMap (count of items)</para>
        /// </summary>
        public unsafe int Length
        {
            get
            {
                int ret_val = Module1.bygf(this.NativeInstance);
                GC.KeepAlive(this);
                return ret_val;
            }
        }
        
        /// <summary>
        /// <para>Returns value flag at position item</para>
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe Boolean Value(int item)
        {
            // Flag 0 is the default flag; the two-argument form selects another.
            Boolean ret_val = Module1.byfv(this.NativeInstance, item, 0);
            GC.KeepAlive(this);
            return ret_val;
        }
        
        /// <summary>
        /// <para>Returns value flag at position item</para>
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe Boolean Value(int item, int flag)
        {
            Boolean ret_val = Module1.byfv(this.NativeInstance, item, flag);
            GC.KeepAlive(this);
            return ret_val;
        }
        
        /// <summary>
        /// <para>Sets value flag at position item</para>
        /// </summary>
        public unsafe void SetValue(int item, [MarshalAs(UnmanagedType.U1)] bool val)
        {
            Module1.byfu(this.NativeInstance, item, val, 0);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// <para>Sets value flag at position item</para>
        /// </summary>
        public unsafe void SetValue(int item, [MarshalAs(UnmanagedType.U1)] bool val, int flag)
        {
            Module1.byfu(this.NativeInstance, item, val, flag);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// <para>Sets flag at position item</para>
        /// </summary>
        public unsafe void SetTrue(int item)
        {
            Module1.byft(this.NativeInstance, item, 0);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// <para>Sets flag at position item</para>
        /// </summary>
        public unsafe void SetTrue(int item, int flag)
        {
            Module1.byft(this.NativeInstance, item, flag);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// <para>Unsets flag at position item</para>
        /// </summary>
        public unsafe void SetFalse(int item)
        {
            Module1.byfs(this.NativeInstance, item, 0);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// <para>Unsets flag at position item</para>
        /// </summary>
        public unsafe void SetFalse(int item, int flag)
        {
            Module1.byfs(this.NativeInstance, item, flag);
            GC.KeepAlive(this);
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe Boolean CTrue(int item)
        {
            // Tests and sets in one call, so the previous value is returned along with the change.
            Boolean ret_val = Module1.byfr(this.NativeInstance, item, 0);
            GC.KeepAlive(this);
            return ret_val;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe Boolean CTrue(int item, int flag)
        {
            Boolean ret_val = Module1.byfr(this.NativeInstance, item, flag);
            GC.KeepAlive(this);
            return ret_val;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe Boolean CFalse(int item)
        {
            // Counterpart of CTrue: reads then clears the flag in one native call.
            Boolean ret_val = Module1.byfq(this.NativeInstance, item, 0);
            GC.KeepAlive(this);
            return ret_val;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe Boolean CFalse(int item, int flag)
        {
            Boolean ret_val = Module1.byfq(this.NativeInstance, item, flag);
            GC.KeepAlive(this);
            return ret_val;
        }
        
        /// <summary>
        /// <para>Sets all flags to a given value.</para>
        /// <para>if flag = 0, all flags either first or second, are set to <val></para>
        /// <para>else, all flags of num <flag> are set to <val></para>
        /// </summary>
        public unsafe void Init([MarshalAs(UnmanagedType.U1)] bool val)
        {
            // Flag 0 applies val to the first and second flags of every item, not only flag 0.
            Module1.byfp(this.NativeInstance, val, 0);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// <para>Sets all flags to a given value.</para>
        /// <para>if flag = 0, all flags either first or second, are set to <val></para>
        /// <para>else, all flags of num <flag> are set to <val></para>
        /// </summary>
        public unsafe void Init([MarshalAs(UnmanagedType.U1)] bool val, int flag)
        {
            Module1.byfp(this.NativeInstance, val, flag);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// <para>For a new use, unsets all items (all flags are false) without reallocation</para>
        /// </summary>
        public unsafe void Clear()
        {
            // Keeps the allocated size, so Length and NbFlags are unchanged after clearing.
            Module1.byfo(this.NativeInstance);
            GC.KeepAlive(this);
        }
    }
}
