/*
 * Loads embedded PNG images by name. Each property getter decodes its resource again and returns a
 * new Bitmap, which the caller then owns.
 */
using System.Drawing;
using System.IO;

namespace NestReport.Properties
{
    /// <summary>
    /// The bitmaps the tree and its menu show, embedded from src\Resources (blank placeholder images).
    /// </summary>
    internal static class Resources
    {
        private static Bitmap GetBitmap(string name)
        {
            // If no resource has this name, the stream is null and Image.FromStream throws.
            using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("NestReport.Resources." + name + ".png"))
            using (Image image = Image.FromStream(stream))
            {
                // The image is copied because GDI+ needs a source stream to stay open, and both
                // the stream and the image are disposed here.
                return new Bitmap(image);
            }
        }

        internal static Bitmap _066 { get { return GetBitmap("066"); } }

        internal static Bitmap _000 { get { return GetBitmap("000"); } }

        internal static Bitmap printer_16px { get { return GetBitmap("printer_16px"); } }

        internal static Bitmap preview_16px { get { return GetBitmap("preview_16px"); } }

        internal static Bitmap pdf_16px { get { return GetBitmap("pdf_16px"); } }

        internal static Bitmap edit_16px { get { return GetBitmap("edit_16px"); } }

        internal static Bitmap delete_file_16px { get { return GetBitmap("delete_file_16px"); } }
    }
}
