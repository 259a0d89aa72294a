/*
 * Prepares the process so files in the application folder's subdirectories can be found: it sets
 * the working directory to the application base, rebuilds PATH from a cached original plus each
 * subdirectory the recursive search returns, and registers those subdirectories, relative to the
 * base, as the domain's private bin path through non-public runtime members. Any exception is
 * shown in a message box and swallowed, so steps done before the failure stay applied.
 */
using System;
using System.Linq;
using System.Reflection;

namespace NcCam.Infrastructure
{
    public static class ProcessEnviromentHelper
    {


        public static void SetProcessEnvironment()
        {
            try
            {
                string appPath = AppDomain.CurrentDomain.BaseDirectory;
                System.IO.Directory.SetCurrentDirectory(appPath);

                // The first call stores the original PATH in pathCache, so later calls rebuild
                // from it instead of appending the subdirectories again.
                string initPath = System.Environment.GetEnvironmentVariable("pathCache");
                if (initPath == null)
                {
                    initPath = System.Environment.GetEnvironmentVariable("path");
                    System.Environment.SetEnvironmentVariable("pathCache", initPath);
                }

                string path = initPath;
                if (string.IsNullOrEmpty(path))
                    path = "";
                else
                    path += ";";

                string privatePath = string.Empty;
                int subIndex = appPath.Length - 1;

                var dirPath = System.IO.Directory.GetDirectories(appPath, ".", System.IO.SearchOption.AllDirectories);

                if (dirPath != null)
                {
                    dirPath.ToList().ForEach(item =>
                    {
                        path = path + item + "\\;";
                        // Cutting appPath's length off each full path leaves the relative part,
                        // e.g. base C:\App\ and C:\App\bin\x give bin\x.
                        privatePath = privatePath + item.Substring(subIndex + 1) + ";";
                    });
                }

                System.Environment.SetEnvironmentVariable("path", path);
                AppDomain.CurrentDomain.SetData("PRIVATE_BINPATH", privatePath);

                var updateMethod = typeof(AppDomainSetup).GetMethod("UpdateContextProperty", BindingFlags.Static | BindingFlags.NonPublic);
                MethodInfo methodInfo = typeof(AppDomain).GetMethod("GetFusionContext", BindingFlags.Instance | BindingFlags.NonPublic);
                var arg = new object[] { methodInfo.Invoke(AppDomain.CurrentDomain, null), "PRIVATE_BINPATH", privatePath };

                updateMethod.Invoke(null, arg);

            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }

        }
    }
}
