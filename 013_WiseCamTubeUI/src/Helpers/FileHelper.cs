/*
 * Queries the host editor through UIManager.Adapter messages for the current zone type, the tube
 * type and the tube dimensions. Each query allocates unmanaged memory, sends one message for the
 * editor to fill it, reads the result and frees the buffer. Every per-shape getter goes through
 * GetTargetTubeParam, which fetches the current tube's parameters and succeeds only when the
 * tube's type is the requested shape. The fixed-count helpers then also require the exact number
 * of values. With no adapter, the zone query returns -1, the tube type is Failed, and each shape
 * getter returns false with zeroed outputs.
 */
using System;
using System.Runtime.InteropServices;
using NcEditor;

namespace WiseCamTubeUI.Helpers
{
	internal class FileHelper
	{
		/// <summary>
		/// 获取当前区域类型
		/// </summary>
		public static int GetCurrentZoneType()
		{
			if (UIManager.Adapter == null)
				return -1;

			// 申请内存获取当前模式类型
			var ptr = Marshal.AllocHGlobal(4);
			UIManager.Adapter.SendNcEditorMsg(NcEditorMsg.CAD_MSG_GET_MODE_TYPE, ptr, IntPtr.Zero);

			// 释放内存
			var type = Marshal.ReadInt32(ptr);
			Marshal.FreeHGlobal(ptr);
			return type;
		}

		public static TubeTypes GetCurrentTubeType()
		{
			if (UIManager.Adapter == null)
				return TubeTypes.Failed;

			// 申请内存获取当前管型
			var ptr = Marshal.AllocHGlobal(4);
			UIManager.Adapter.SendNcEditorMsg(NcEditorMsg.CAD_MSG_GET_CUT_TUBE_TYPE, ptr, IntPtr.Zero);

			// 释放内存
			var type = Marshal.ReadInt32(ptr);
			Marshal.FreeHGlobal(ptr);
			// The integer is cast as is, so a value with no TubeTypes name comes back as an
			// unnamed enum value.
			return (TubeTypes)type;
		}

		/// <summary>
		/// 当前是否为母版建管窗口
		/// </summary>
		public static bool IsBaseZone()
		{
			return GetCurrentZoneType() == 1;
		}

		/// <summary>
		/// 当前是否为零件建管窗口
		/// </summary>
		public static bool IsPartZone()
		{
			return GetCurrentZoneType() == 2;
		}

		/// <summary>
		/// 当前是否在排版窗体
		/// </summary>
		/// <returns></returns>
		public static bool IsNestZone()
		{
			return GetCurrentZoneType() == 4;
		}

		/// <summary>
		/// 获取当前圆管参数
		/// </summary>
		public static bool GetCircleTubeParam(out double radius, out double thickness, out double length)
		{
			return Get3ParamTube(TubeTypes.Circle, out radius, out thickness, out length);
		}

		public static bool GetRectTubeParam(out double width, out double height, out double radius, out double thickness, out double length)
		{
			return Get5ParamTube(TubeTypes.Rectangle, out width, out height, out radius, out thickness, out length);
		}

		public static bool GetOvalTubeParam(out double longRadius, out double shortRadius, out double thickness, out double length)
		{
			return Get4ParamTube(TubeTypes.Oval, out longRadius, out shortRadius, out thickness, out length);
		}

		public static bool GetWaistTubeParam(out double width, out double height, out double thickness, out double length)
		{
			return Get4ParamTube(TubeTypes.Waist, out width, out height, out thickness, out length);
		}

		public static bool GetAngleSteelParam(out double width, out double height, out double radius, out double thickness, out double length)
		{
			return Get5ParamTube(TubeTypes.Angle, out width, out height, out radius, out thickness, out length);
		}

		public static bool GetChannelSteelParam(out double width, out double height, out double radius, out double waistThickness, out double legThickness, out double length)
		{
			return Get6ParamTube(TubeTypes.Channel, out width, out height, out radius, out waistThickness, out legThickness, out length);
		}

		public static bool GetISteelParam(out double width, out double height, out double radius, out double waistThickness, out double legThickness, out double length)
		{
			return Get6ParamTube(TubeTypes.ISteel, out width, out height, out radius, out waistThickness, out legThickness, out length);
		}

		public static bool GetTSteelParam(out double width, out double height, out double radius, out double waistThickness, out double legThickness, out double length)
		{
			return Get6ParamTube(TubeTypes.TSteel, out width, out height, out radius, out waistThickness, out legThickness, out length);
		}

		private static TubeTypes GetCurrentTubeParam(out double[] param)
		{
			// The current TubeTypes value, used as an index, picks the integer written into the
			// type buffer, so each type reaching here needs an entry; ordinal 0 writes 6 and
			// ordinal 1 writes 0.
			var types = new int[]
			{
				6, 0, 1, 2, 3, 4, 5, 7, 8
			};
			var tubeType = GetCurrentTubeType();
			// GetCurrentTubeType has already returned Failed when there is no adapter; this branch
			// passes that type on with no parameters.
			if (UIManager.Adapter == null)
			{
				param = null;
				return tubeType;
			}

			// The type buffer works both ways: it carries the type code in, and after the message
			// it holds the number of values the editor wrote.
			var ptrType = Marshal.AllocHGlobal(sizeof(int));
			Marshal.WriteInt32(ptrType, types[(int)tubeType]);
			
			// Room for eight doubles; the count read back must not exceed 8, because Marshal.Copy
			// reads that many values from this buffer.
			var ptrParam = Marshal.AllocHGlobal(sizeof(double) * 8);
			UIManager.Adapter.SendNcEditorMsg(NcEditorMsg.CAD_MSG_GET_CUT_TUBE_SIZE, ptrType, ptrParam);
			param = new double[Marshal.ReadInt32(ptrType)];
			Marshal.Copy(ptrParam, param, 0, param.Length);

			Marshal.FreeHGlobal(ptrType);
			Marshal.FreeHGlobal(ptrParam);

			return tubeType;
		}

		private static bool GetTargetTubeParam(TubeTypes tubeType, out double[] param)
		{
			// Fails with param null whenever the open tube is another shape, for example when
			// Rectangle is requested while a Circle tube is current.
			if (GetCurrentTubeParam(out param) == tubeType)
				return true;

			param = null;
			return false;
		}

		/// <summary>
		/// Outputs are zeroed first, so callers see 0 on any failure; success also needs exactly
		/// three values, which for a circle tube are radius, thickness and length.
		/// </summary>
		private static bool Get3ParamTube(TubeTypes tubeType, out double p1, out double p2, out double p3)
		{
			p1 = p2 = p3 = 0;
			double[] param;
			if (!GetTargetTubeParam(tubeType, out param) || param.Length != 3)
				return false;

			p1 = param[0];
			p2 = param[1];
			p3 = param[2];

			return true;
		}

		/// <summary>
		/// Same scheme with four values; the oval and waist getters share it and differ only in the
		/// requested type.
		/// </summary>
		private static bool Get4ParamTube(TubeTypes tubeType, out double p1, out double p2, out double p3, out double p4)
		{
			p1 = p2 = p3 = p4 = 0;
			double[] param;
			if (!GetTargetTubeParam(tubeType, out param) || param.Length != 4)
				return false;

			p1 = param[0];
			p2 = param[1];
			p3 = param[2];
			p4 = param[3];

			return true;
		}

		/// <summary>
		/// Five-value form, shared by the rectangle and angle-steel getters.
		/// </summary>
		private static bool Get5ParamTube(TubeTypes tubeType, out double p1, out double p2, out double p3, out double p4, out double p5)
		{
			p1 = p2 = p3 = p4 = p5 = 0;
			double[] param;
			if (!GetTargetTubeParam(tubeType, out param) || param.Length != 5)
				return false;

			p1 = param[0];
			p2 = param[1];
			p3 = param[2];
			p4 = param[3];
			p5 = param[4];

			return true;
		}

		/// <summary>
		/// Six-value form, shared by the channel, I-steel and T-steel getters.
		/// </summary>
		private static bool Get6ParamTube(TubeTypes tubeType, out double p1, out double p2, out double p3, out double p4, out double p5, out double p6)
		{
			p1 = p2 = p3 = p4 = p5 = p6 = 0;
			double[] param;
			if (!GetTargetTubeParam(tubeType, out param) || param.Length != 6)
				return false;

			p1 = param[0];
			p2 = param[1];
			p3 = param[2];
			p4 = param[3];
			p5 = param[4];
			p6 = param[5];

			return true;
		}
	}
}
