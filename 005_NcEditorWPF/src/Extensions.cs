/*
 * Adds string extensions that re-read text between Encoding.Default and GB2312 by encoding with
 * one and decoding the bytes with the other, so ToDefault is the reverse of ToGB2312.
 */
using System.Text;

namespace NcEditorWPF
{
    static class Extensions
    {
        static Encoding gb2312;

        static Extensions()
        {
            gb2312 = Encoding.GetEncoding("gb2312");
        }

        public static string ToGB2312(this string text)
        {
            // Null, empty or whitespace-only text, or a missing GB2312 encoding, returns the input
            // unchanged.
            if (gb2312 == null || string.IsNullOrWhiteSpace(text))
                return text;
            return gb2312.GetString(Encoding.Default.GetBytes(text));
        }

        public static string ToDefault(this string text)
        {
            if (gb2312 == null || string.IsNullOrWhiteSpace(text))
                return text;
            return Encoding.Default.GetString(gb2312.GetBytes(text));
        }

    }
}
