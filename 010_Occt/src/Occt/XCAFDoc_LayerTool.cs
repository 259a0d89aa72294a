/*
 * Managed wrapper for the native XCAFDoc_LayerTool attribute, offering the type descriptor, the
 * GUID, and a DownCast to the most derived registered wrapper. It also has a static call that
 * hands a layer label and a fresh label sequence to the native GetShapesOfLayer.
 */
using System;

namespace Occt
{
	public unsafe class XCAFDoc_LayerTool : TDF_Attribute
	{
		public XCAFDoc_LayerTool(global::XCAFDoc_LayerTool* instance) : base((global::TDF_Attribute*)instance) { }
		public XCAFDoc_LayerTool(NativeHandles.NativeInit.InitMode init) : base(init) { }
		public new static Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.XCAFDoc_LayerTool_type_descriptor());
			}
		}

		/// <summary>
		/// Null stays null, and registered subtypes are tried in subclassMap order. A plain
		/// XCAFDoc_LayerTool wrapper is the fallback.
		/// </summary>
		public new static XCAFDoc_LayerTool DownCast(global::XCAFDoc_LayerTool* val)
		{
			if (val == null)
				return null;
			var derived = false;
			object result = null;
			var type = typeof(XCAFDoc_LayerTool);
			if (classTree.subclassMap.ContainsKey(type))
			{
				foreach (var derivedType in classTree.subclassMap[type])
				{
					var obj = new object[] { new IntPtr(val) };
					result = derivedType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, obj);
					if (result != null)
					{
						derived = true;
						break;
					}
				}
			}

			return derived ? (XCAFDoc_LayerTool)result : new XCAFDoc_LayerTool(val);
		}

		public new static XCAFDoc_LayerTool DownCast(IntPtr val)
		{
			return DownCast((global::XCAFDoc_LayerTool*)val.ToPointer());
		}

		public static Standard_GUID ID
		{
			get
			{
				return new Standard_GUID(Module1.XCAFDoc_LayerTool_ID());
			}
		}

		/// <summary>
		/// Whatever theShLabels held before is discarded, because a new TDF_LabelSequence is
		/// assigned first. The native instance of that same sequence is passed to the native call,
		/// so whatever the call stores there is what the caller receives. The layer label is
		/// converted with Module1._ToCPP.
		/// </summary>
		public static void GetShapesOfLayer(TDF_Label theLayerL, out TDF_LabelSequence theShLabels)
		{
			TDF_LabelSequence tempOut_theShLabels;
			TDF_LabelSequence tempVar = new TDF_LabelSequence();
			theShLabels = tempVar;
			tempOut_theShLabels = tempVar;
			if (object.ReferenceEquals(tempOut_theShLabels, null))
				throw new System.NullReferenceException();
			Module1.XCAFDoc_LayerTool_GetShapesOfLayer(Module1._ToCPP(theLayerL), tempOut_theShLabels.NativeInstance);
		}
	}
}
