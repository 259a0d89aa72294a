/*
 * Exposes a native Graphic3d_CLight through the Standard_Transient wrapper, using the same
 * reflection-based DownCast as the other transient wrappers. Most getters read fields straight
 * from fixed byte offsets of the native object, while most setters go through a Module1 call, so
 * the reads depend on the native layout. Name, Id and Color come back as non-owning wrappers over
 * memory inside the light, so they stay valid only while the light itself does.
 */
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using NativeHandles;
    
    public partial class Graphic3d_CLight : Standard_Transient
    {

        public unsafe Graphic3d_CLight(global::Graphic3d_CLight* instance) : base (((global::Standard_Transient*) instance))
        {
        }
        
        public Graphic3d_CLight(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        
        public static unsafe Standard_Type type_descriptor
        {
            get {
                return global::Module1._ToNET(global::Module1.bqcl());
            }
        }
        
        public static unsafe Graphic3d_CLight DownCast(global::Graphic3d_CLight* val)
        {
            if (val == null)
                return null;
            object tempret;
            object[] parms;
            global::System.Type classType = typeof(Graphic3d_CLight);
            // The first registered subclass whose DownCast returns non-null is used. If none does,
            // a plain Graphic3d_CLight wraps the pointer.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(classType))
            {
                foreach (global::System.Type subType in Standard_Transient.classTree.subclassMap[classType])
                {
                    // 转换为指针
                    parms = new object[1];
                    global::System.IntPtr __dotnetReturnValue = new global::System.IntPtr(val);
                    parms[0] = __dotnetReturnValue;
                    tempret = subType.InvokeMember("DownCast", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.InvokeMethod, null, null, parms);
                    if (tempret != null)
                    {
                        // 返回具体的子类
                        return ((Graphic3d_CLight)tempret);
                    }
                }
            }

            // 直接构造父类对象
            return new Graphic3d_CLight(val);
        }
        
        public static unsafe Graphic3d_CLight DownCast(global::System.IntPtr val)
        {
            // A zero IntPtr becomes a null pointer, so this returns null.
            return DownCast((global::Graphic3d_CLight*) val.ToPointer());
        }

        
        /// <summary>
        /// The int at offset 104 is cast to the managed enum. There is no setter.
        /// </summary>
        public unsafe Graphic3d_TypeOfLightSource Type
        {
            get {
                Graphic3d_TypeOfLightSource temp = ((Graphic3d_TypeOfLightSource)(*((int*)((sbyte*)Transient + 104))));
                global::System.GC.KeepAlive(this);
                return temp;
            }
        }
        
        public unsafe TCollection_AsciiString Name
        {
            // The returned string wraps the field at offset 16 with ownership false. Disposing it
            // frees nothing, and it aliases the light's own memory.
            get {
                TCollection_AsciiString temp = new TCollection_AsciiString(((global::TCollection_AsciiString*)((sbyte*)Transient + 16)), false);
                global::System.GC.KeepAlive(this);
                return temp;
            }
            set {
                // The setter targets that same embedded string and passes it, together with the
                // new value's pointer, to Module1.bqjq. A null value throws before that call.
                global::TCollection_AsciiString* @this = (global::TCollection_AsciiString*)((sbyte*)this.Transient + 16);
                if (object.ReferenceEquals(null, value))
                {
                    throw new global::System.NullReferenceException();
                }
                global::TCollection_AsciiString* __value = value.NativeInstance;
                global::Module1.bqjq(@this, __value);
                global::System.GC.KeepAlive(this);
            }
        }

        
        public unsafe Quantity_Color Color
        {
            // A non-owning view of the colour embedded at offset 48. The setter instead passes the
            // light and colour pointers to Module1.bqck.
            get {
                Quantity_Color temp = new Quantity_Color(((global::Quantity_Color*)((sbyte*)Transient + 48)), false);
                global::System.GC.KeepAlive(this);
                return temp;
            }
            set {
                global::Graphic3d_CLight* @this = this.Transient;
                if (object.ReferenceEquals(null, value))
                {
                    throw new global::System.NullReferenceException();
                }
                global::Quantity_Color* __value = value.NativeInstance;
                global::Module1.bqck(@this, __value);
                global::System.GC.KeepAlive(this);
            }
        }
        
        public unsafe global::System.Boolean IsEnabled
        {
            // Reads the bool at offset 113; writes go through Module1.bqcj.
            get {
                global::System.Boolean temp = (*((bool*)((sbyte*)Transient + 113)));
                global::System.GC.KeepAlive(this);
                return temp;
            }
            set {
                global::Module1.bqcj(Transient, value);
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// IsHeadlight and Headlight read the same byte at offset 112. Only Headlight can be set,
        /// through Module1.bqci.
        /// </summary>
        public unsafe global::System.Boolean IsHeadlight
        {
            get {
                global::System.Boolean temp = (*((bool*)((sbyte*)Transient + 112)));
                global::System.GC.KeepAlive(this);
                return temp;
            }
        }
        
        public unsafe global::System.Boolean Headlight
        {
            get {
                global::System.Boolean temp = (*((bool*)((sbyte*)Transient + 112)));
                global::System.GC.KeepAlive(this);
                return temp;
            }
            set {
                global::Module1.bqci(Transient, value);
                global::System.GC.KeepAlive(this);
            }
        }

        
        public unsafe gp_Pnt Position
        {
            // Module1._ToNET converts the point stored at offset 24 into a managed gp_Pnt. The
            // setter converts back with _ToCPP and passes that pointer to Module1.bqhx.
            get {
                gp_Pnt temp = global::Module1._ToNET(((global::gp_Pnt*)((sbyte*)Transient + 24)));
                global::System.GC.KeepAlive(this);
                return temp;
            }
            set {
                global::gp_Pnt* b = global::Module1._ToCPP(value);
                global::Module1.bqhx(Transient, b);
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// ConstAttenuation and LinearAttenuation are read-only floats at offsets 80 and 84. Both
        /// are written together through SetAttenuation.
        /// </summary>
        public unsafe global::System.Single ConstAttenuation
        {
            get {
                global::System.Single temp = (*((float*)((sbyte*)Transient + 80)));
                global::System.GC.KeepAlive(this);
                return temp;
            }
        }
        
        public unsafe global::System.Single LinearAttenuation
        {
            get {
                global::System.Single temp = (*((float*)((sbyte*)Transient + 84)));
                global::System.GC.KeepAlive(this);
                return temp;
            }
        }

        
        public unsafe void SetAttenuation(global::System.Single theConstAttenuation, global::System.Single theLinearAttenuation)
        {
            global::Module1.bxec(Transient, theConstAttenuation, theLinearAttenuation);
            global::System.GC.KeepAlive(this);
        }
        
        public unsafe gp_Dir Direction
        {
            // Write-only: the value is converted with _ToCPP and passed to Module1.bqhw, and there
            // is no getter to read it back.
            set {
                global::gp_Dir* b = global::Module1._ToCPP(value);
                global::Module1.bqhw(Transient, b);
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Angle, Concentration, Smoothness and Intensity are floats at offsets 88, 92, 96 and 100,
        /// each written through its own Module1 call.
        /// </summary>
        public unsafe global::System.Single Angle
        {
            get {
                global::System.Single temp = (*((float*)((sbyte*)Transient + 88)));
                global::System.GC.KeepAlive(this);
                return temp;
            }
            set {
                global::Module1.bqch(Transient, value);
                global::System.GC.KeepAlive(this);
            }
        }
        
        public unsafe global::System.Single Concentration
        {
            get {
                global::System.Single temp = (*((float*)((sbyte*)Transient + 92)));
                global::System.GC.KeepAlive(this);
                return temp;
            }
            set {
                global::Module1.bqcg(Transient, value);
                global::System.GC.KeepAlive(this);
            }
        }
        
        public unsafe global::System.Single Intensity
        {
            get {
                global::System.Single temp = (*((float*)((sbyte*)Transient + 100)));
                global::System.GC.KeepAlive(this);
                return temp;
            }
            set {
                global::Module1.bqcf(Transient, value);
                global::System.GC.KeepAlive(this);
            }
        }
        
        public unsafe global::System.Single Smoothness
        {
            get {
                global::System.Single temp = (*((float*)((sbyte*)Transient + 96)));
                global::System.GC.KeepAlive(this);
                return temp;
            }
            set {
                global::Module1.bqce(Transient, value);
                global::System.GC.KeepAlive(this);
            }
        }

        
        public unsafe void SetSmoothAngle(global::System.Single theValue)
        {
            // Uses Module1.bxeb, a different entry point from the Smoothness setter.
            global::Module1.bxeb(Transient, theValue);
            global::System.GC.KeepAlive(this);
        }


        public unsafe TCollection_AsciiString Id
        {
            // A read-only view of the string at offset 8, not owned by the returned wrapper.
            get {
                TCollection_AsciiString __dotnetReturnValue = new TCollection_AsciiString(((global::TCollection_AsciiString*)((sbyte*)Transient + 8)), false);
                global::System.GC.KeepAlive(this);
                return __dotnetReturnValue;
            }
        }
    }
    
}
