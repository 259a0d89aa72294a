using System;
using System.Reflection;

namespace Occt
{
/// <summary>
/// Defines a window defined by size and type. Contains all the specific information relative to a window in Windows NT.
/// </summary>
	public class WNT_Window : Aspect_Window
	{

		/// <summary>
		/// Bit flags, so both mouse and space mouse can be combined as 0x01 | 0x02 = 0x03.
		/// </summary>
		public enum RawInputMask
		{
		
			/// <summary>
			/// Mouse.
			/// </summary>
			RawInputMask_Mouse = 0x01,
			
			/// <summary>
			/// Space mouse.
			/// </summary>
			RawInputMask_SpaceMouse = 0x02,
			
		}

		public unsafe WNT_Window(global::WNT_Window* instance) : 
			base((global::Aspect_Window *)instance) {}
		public WNT_Window(NativeHandles.NativeInit.InitMode init)
			: base(init) {}
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.cdkh());
			}
		}
		
			/// <summary>
			/// Resolves the most derived window wrapper through subclasses registered in classTree;
			/// null stays null.
			/// </summary>
			public static unsafe WNT_Window DownCast(global::WNT_Window* val)
			{
				if (val == null)
				{
					return null;
				}
				var type = typeof(WNT_Window);
				
				if (classTree.subclassMap.ContainsKey(type))
				{
					//对于类层次体系，判断是否动态类型为子类
					var subclassList = classTree.subclassMap[type];
					foreach (var subclass in subclassList)
					{
						var paramRadius = new object[1];

												var ptrType0 = new System.IntPtr(val);
						paramRadius[0] = ptrType0;

						// Subclass lookup is by reflection, so a subclass without a public static
						// DownCast(IntPtr) makes this throw.
						var result = subclass.InvokeMember(
							"DownCast", 
							BindingFlags.Public | BindingFlags.Static |BindingFlags.InvokeMethod, null, null, paramRadius);

						if (result != null) return (WNT_Window)result;

					}
				}
				
				// Fallback when no subclass accepts the pointer.
				return new WNT_Window(val);
				
			}

			public static unsafe WNT_Window DownCast(System.IntPtr val)
			{
				return DownCast((global::WNT_Window *)val.ToPointer());
			}
			

			/// <summary>
			/// Converts native windows virtual key into Aspect_VKey  theKey - native windows virtual key
			/// </summary>
			/// <param name="theKey"></param>
			public static unsafe uint VirtualKeyFromNative(int theKey)
			{
				
				uint __ret = Module1.cdkg(theKey);
				return __ret;
				
			}
		

			/// <summary>
			/// Converts flags packed into a mouse  flag field to virtual keys flags Aspect_VKeyMouse. scheme - Convert from  M-mouse moves   L-left button   R-right button   M-middle button   X1-X1 button   X2-X2 button   C-control   S-shift   V-virtual flag Control packing flag Zero  ( ) coding Result
			/// </summary>
			/// <param name="theKeys"></param>
			public static unsafe uint MouseKeyFlagsFromEvent(uint theKeys)
			{
				
				uint __ret = Module1.cdkf(theKeys);
				return __ret;
				
			}

			/// <summary>
			/// Converts flags packed into a mouse  flag field to virtual mouse buttons Aspect_VKeyMouse. going to notify button press/up event   and any scheme - Convert from  M-mouse moves   L-left button   R-right button   M-middle button   X1-X1 button   X2-X2 button   C-control   S-shift   V-virtual flag Control packing flag Zero   going to notify button press/up event  ( ) coding Result
			/// </summary>
			/// <param name="theKeys"></param>
			public static unsafe uint MouseButtonsFromEvent(uint theKeys)
			{
				
				uint __ret = Module1.cdke(theKeys);
				return __ret;
				
			}

			/// <summary>
			/// Retrieves the mouse buttons and flags from the current input event. Doesn't modify message queue state.  May be used for polling state changes at any moment.
			/// </summary>
			public static unsafe uint MouseKeyFlagsAsync()
			{
				
				uint __ret = Module1.cdkd();
				return __ret;
				
			}

			/// <summary>
			/// Retrieves the pressed mouse buttons from the current input event. Doesn't modify message queue state.  May be used for polling state changes at any moment.
			/// </summary>
			public static unsafe uint MouseButtonsAsync()
			{
				
				uint __ret = Module1.cdkc();
				return __ret;
				
			}
	}
}
