/*
 * Declares P/Invoke entry points into ReportInformation.dll with the cdecl convention and ANSI
 * string marshalling for file paths. One call builds report data from a nest zone handle and a
 * cutting process file; the other two obtain a property tree handle and take that handle back.
 */
using System;
using System.Runtime.InteropServices;

namespace NestReport
{
    public class NativesMethods
    {
        /// <summary>
        /// The library name is resolved by the normal DLL search when a method is first called; if
        /// the library cannot be found, that call throws DllNotFoundException.
        /// </summary>
        const string dllName = "ReportInformation.dll";
        /// <summary>
        /// 生成报表的备数据
        /// </summary>
        /// <param name="zoneManager">排版结果区域句柄</param>
        /// <param name="configFilePath">切割工艺文件(*.sot)路径</param>
        /// <param name="angle">板料角度</param>
        /// <param name="nestResultDetectFunc">回调函数</param>
        /// <param name="reportInfoPath_">生成的报表备数据存放路径</param>
        /// <returns>返回参数true-成功，false-失败</returns>
        [DllImport(dllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int GenerateReprotInfo([In]IntPtr zoneManager, 
            [In, MarshalAs(UnmanagedType.LPStr)]string configFilePath, [In] double angle, [In] IntPtr nestResultDetectFunc, 
            byte[] reportInfoPath_, IntPtr progress);

        /// <summary>
        /// 取得Sot属性树的根结点句柄
        /// </summary>
        /// <param name="configFilePath">Sot文件全路径</param>
        /// <param name="sotfType">打刻类型-暂时使用0</param>
        [DllImport(dllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr GetPropertyTree(
            [In, MarshalAs(UnmanagedType.LPStr)]string configFilePath, [In]int sotfType);

        /// <summary>
        /// 释放句柄
        /// </summary>
        [DllImport(dllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr DeletePropertyTree(
            [In]IntPtr propertyTreeHandle);

    }
}
