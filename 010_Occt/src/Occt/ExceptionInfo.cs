/*
 * Carries where an exception came from, OCCT or STL, together with its message; both are read-only
 * and set once by an internal constructor from native text.
 */
using System.Xml.Serialization;
using System.Runtime;
using System.Runtime.ExceptionServices;
namespace Occt
{
    public class ExceptionInfo
    {
        public enum ExceptionSource
        {
            OCCT = 0, STL = 1,
        }
        private ExceptionSource _Source;
        private string _Message;
        public ExceptionSource Source
        {
            get
            {
                return (_Source);
            }
        }

        public string Message
        {
            get
            {
                return (_Message);
            }
        }

        /// <summary>
        /// new string(sbyte*) copies bytes up to the first zero byte, so message must be
        /// null-terminated but does not need to outlive this object.
        /// </summary>
        internal unsafe ExceptionInfo(ExceptionSource source, sbyte* message)
        {
            _Source = source;
            _Message = (new string(message));
        }
    }

}
