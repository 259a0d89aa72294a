using System;
using NativeHandles;


namespace Occt
{
    ///<summary>
    ///No available documentation.
    ///</summary>
	public unsafe class MAT_Zone : Standard_Transient
	{

		#region 构造函数
        /// <summary>
        /// 封装指针的构造函数
        /// </summary>
        public MAT_Zone(global::MAT_Zone* instance) : base((global::Standard_Transient*)instance)
		{
		}


		/// <summary>
        /// 采用系统的构造函数 必须调用对应构造函数
        /// </summary>
		public MAT_Zone(NativeInit.InitMode init) : base(init) 
		{
		}
		#endregion


		///<summary>
		///Returns a type descriptor about this object
		///</summary>
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
                // The descriptor is fetched from native code on every access and is not cached
                // here.
                return Occt.Module1._ToNET(Occt.Module1.byom());
            }
		}

		// Downcast to the class defined in OCCT.
		public static new unsafe MAT_Zone DownCast(global::MAT_Zone* val)
		{
		    if(val == null) return null;
		    Object obju = null;
		    Object[] argsi = new Object[1];
		    Type typej = typeof(MAT_Zone);
		    // Registered managed subclasses get the first try, so the most derived wrapper that
		    // accepts the pointer is returned.
		    if(Standard_Transient.classTree.subclassMap.ContainsKey(typej))
		    {
		        foreach(Type typei in Standard_Transient.classTree.subclassMap[typej])
		        {
		            argsi[0] = new IntPtr(val);
		            obju = typei.InvokeMember("DownCast", System.Reflection.BindingFlags.Static |
		                System.Reflection.BindingFlags.Public |
		                System.Reflection.BindingFlags.InvokeMethod,
		                null,null,argsi);
		            // The first subclass whose DownCast returns non-null wins; order follows the
		            // registered list.
		            if(obju != null)
		                break;
		        }
		        if(obju != null) return (MAT_Zone)obju;
		    }
		    // If no subclass accepts the pointer, a plain MAT_Zone wrapper is returned.
		    return new MAT_Zone(val);
		}
		// Downcast to the class defined in OCCT
		public static new MAT_Zone DownCast(IntPtr val)
		{
		    return DownCast((global::MAT_Zone*)val.ToPointer());
		}
	}
}
