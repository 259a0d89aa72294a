/*
 * Exception carrying the server's error number beside its message; HttpUtils throws it when a
 * reply's result is not success.
 */
using System;

namespace Bravevia.NetHttpClient.Utils
{
    
    public class NcCloudException:ApplicationException
    {
        int errorNo;
        public NcCloudException(string message,int errorNo):base(message) {
            ErrorNo=errorNo;
        }

        public int ErrorNo {
            get { return errorNo;} set {errorNo=value;}
        }
    }
}
