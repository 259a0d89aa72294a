/*
 * Gives static access to a native format setting: Format reads it through Module1.bzre and writes
 * it through Module1.bzrd, and ReadFormat calls Module1.bzqx.
 */
using opencascade;
using NativeHandles;

namespace Occt
{
    public class Resource_Unicode
    {

        public static unsafe Resource_FormatType Format{get
        {
            var __ret = (Resource_FormatType)Module1.bzre();
            ; return __ret; }set
        {
            Module1.bzrd((global::Resource_FormatType)value);
            }}


        public static unsafe void ReadFormat()
        {
            Module1.bzqx();
        }
    }
}
