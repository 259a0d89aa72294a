namespace Occt
{
    public sealed class BRepTest_Objects
    {

        /// <summary>
        /// Sets the flag defining whether history should be filled during operation algorithms execution.
        /// </summary>
        public static void  SetToFillHistory(bool  theFillHist)
        {
            Module1.bugl(theFillHist);
        }
        
        /// <summary>
        /// Returns the flag defining whether history is needed during operation algorithms execution.
        /// </summary>
        public static bool IsHistoryNeeded {
            get {
                return Module1.bugn();
            }
        }


    }
}
