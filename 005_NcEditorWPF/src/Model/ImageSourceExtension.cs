/*
 * Converts a GDI+ Bitmap into a frozen WPF BitmapSource by going through a native HBITMAP handle.
 * It returns null instead of throwing when the Win32 conversion fails.
 */
using NcCamUI;
using System;
using System.ComponentModel;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using System.Drawing;

namespace NcEditorWPF.Model
{
    public static class ImageSourceExtension
    {
        /// <summary>
        /// 将Bitmap转为BitmapSource
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns></returns>
        public static BitmapSource ToBitmapSource(this Bitmap source)
        {
            BitmapSource bitSrc = null;
            // GetHbitmap allocates a GDI handle that the garbage collector does not free. The
            // finally block deletes it on both the success path and the failure path, so any new
            // exit from the try must stay inside it.
            var hBitmap = source.GetHbitmap();
            try
            {
                bitSrc = Imaging.CreateBitmapSourceFromHBitmap(
                            hBitmap,
                            IntPtr.Zero,
                            System.Windows.Int32Rect.Empty,
                            BitmapSizeOptions.FromEmptyOptions());
                bitSrc.Freeze();
            }
            catch (Win32Exception)
            {
                bitSrc = null;
            }
            finally
            {
                NativeMethods.DeleteObject(hBitmap);
            }

            return bitSrc;
        }
    }
}
