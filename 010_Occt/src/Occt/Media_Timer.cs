using System;
using NativeHandles;


namespace Occt
{
    ///<summary>
    ///A framework to measure execution times  
    ///with high resolution. 
    ///All objects of this class share a 
    ///common clock provided by the operating system.
    ///It is possible to Start, Stop and Restart this clock, current 
    ///result can be retrieved at any moment. 
    ///Current result is computed by adding internal counter to 
    ///the elapsed time since last Start/Restart operation. 
    ///Time is measured in seconds with about microsecond resolution. 
    ///It is possible to measure processor time, i.e. the time 
    ///that processor has been spent on behalf this thread/process 
    ///excluding time when the process was suspended. 
    ///It should be noted that such services are very system-dependant, 
    ///so you should rely only on guaranties specified in this class.
    ///A typical way to use this class is to create an instance 
    ///(which starts timer automatically), perform some operations 
    ///and then print the elapsed timer as follows:
    ///<code> 
    ///void test_speed()
    ///{
    ///  Media_Timer aTimer;
    ///  aTimer.Start();
    ///  ... do something ...
    ///  aTimer.Stop();
    ///  cout &lt;&lt; "Operation takes " &lt;&lt; aTimer.ElapsedTime() &lt;&lt; 
    ///      " seconds of the system CPU time" &lt;&lt;endl;
    ///}
    ///</code>
    ///</summary>
	public unsafe class Media_Timer : Standard_Transient
	{

		#region 构造函数
        /// <summary>
        /// 封装指针的构造函数
        /// </summary>
        public Media_Timer(global::Media_Timer* instance) : base((global::Standard_Transient*)instance)
		{
		}


		/// <summary>
        /// 采用系统的构造函数 必须调用对应构造函数
        /// </summary>
		public Media_Timer(NativeInit.InitMode init) : base(init) 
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
                return Occt.Module1._ToNET(Occt.Module1.bqlc());
            }
		}

		// Downcast to the class defined in OCCT.
		public static new unsafe Media_Timer DownCast(global::Media_Timer* val)
		{
		    if(val == null) return null;
		    Object obju = null;
		    Object[] argsi = new Object[1];
		    Type typej = typeof(Media_Timer);
		    // Registered subclasses are tried through reflection before falling back to this type;
		    // each one must expose a public static DownCast that takes an IntPtr.
		    if(Standard_Transient.classTree.subclassMap.ContainsKey(typej))
		    {
		        foreach(Type typei in Standard_Transient.classTree.subclassMap[typej])
		        {
		            argsi[0] = new IntPtr(val);
		            obju = typei.InvokeMember("DownCast", System.Reflection.BindingFlags.Static |
		                System.Reflection.BindingFlags.Public |
		                System.Reflection.BindingFlags.InvokeMethod,
		                null,null,argsi);
		            // Stops at the first subclass that returns non-null, so the order of the
		            // registered list decides which wrapper is returned.
		            if(obju != null)
		                break;
		        }
		        if(obju != null) return (Media_Timer)obju;
		    }
		    // If nothing matched, the pointer is wrapped as a plain Media_Timer.
		    return new Media_Timer(val);
		}
		// Downcast to the class defined in OCCT
		public static new Media_Timer DownCast(IntPtr val)
		{
		    // A zero IntPtr becomes a null pointer, so this overload returns null.
		    return DownCast((global::Media_Timer*)val.ToPointer());
		}
	}
}
