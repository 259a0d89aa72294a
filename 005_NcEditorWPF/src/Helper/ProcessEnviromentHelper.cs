/*
 * Prepares the process so DLLs in subfolders of the application directory can be found. It sets
 * the working directory to the base directory. It then appends every subdirectory to PATH and to
 * the domain's private bin path, and on any exception shows its message and returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace NcEditorWPF.Helper
{
	public static class ProcessEnviromentHelper
	{
		//在当前程序的目录及其子目录加到path搜索路径中，以便能正常加载子目录下的本程序依赖的第三方dll
		//如果在主程序中调用的话，要确保调用此函数时机在主程序依赖的dll等加载前
		//此方法必须在加载程序集之前执行，这样才能将期望的私用路径添加到当前应用程序域中
		public static void SetProcessEnvironment()
		{
			try
			{
				//工作路径，主要针对调用NcEditorNet等动态库，否则可能调用NcEditorNet发生spice出错等问题
				//这个路径为最底层，部分dll会找不到，所以去设置当前路径，但会影响dll引用相对路径的问题
				var currDir = AppDomain.CurrentDomain.BaseDirectory;
				Directory.SetCurrentDirectory(currDir);
				// The original PATH is cached in the process variable "pathCache", so a later call
				// rebuilds from that copy instead of appending the same folders again.
				var envPath = Environment.GetEnvironmentVariable("pathCache");
				//此处存下原始Path路径envPath，解决在IDE内debug一次后pathCache就存在然后一直追加错误Path路径继续运行问题
				if (envPath == null)
				{
					envPath = Environment.GetEnvironmentVariable("path");
					Environment.SetEnvironmentVariable("pathCache", envPath);
				}
				if (String.IsNullOrEmpty(envPath))
					envPath = "";
				else
					envPath += ";";

				var privatePath = string.Empty;
				// BaseDirectory ends with a separator, so Substring(subIndex + 1) yields a
				// relative path. For example, base "C:\app\" and "C:\app\lib\x86" give "lib\x86".
				var subIndex = currDir.Length - 1;//currDir末尾有斜杠

				var dirs = Directory.GetDirectories(currDir, ".", SearchOption.AllDirectories);
				if (dirs != null)
				{
					dirs.ToList().ForEach(
						item =>
						{
							// Each directory gets a trailing backslash and semicolon in PATH;
							// privatePath gets its relative form with a semicolon.
							envPath += item + "\\;";
							privatePath += item.Substring(subIndex + 1) + ";";
						});
				}

				Environment.SetEnvironmentVariable("path", envPath);
				AppDomain.CurrentDomain.SetData("PRIVATE_BINPATH", privatePath);
				//反射调用私有函数：UpdateContextProperty
				MethodInfo mi = typeof(AppDomainSetup).GetMethod("UpdateContextProperty", BindingFlags.NonPublic | BindingFlags.Static);
				MethodInfo fusionContext = typeof(AppDomain).GetMethod("GetFusionContext", BindingFlags.NonPublic | BindingFlags.Instance);
				mi.Invoke(null, new object[] { fusionContext.Invoke(AppDomain.CurrentDomain, null), "PRIVATE_BINPATH", privatePath });
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}
}
