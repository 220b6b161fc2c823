/*
 * Prints a message to the console with the current managed thread ID and the shared stopwatch's
 * elapsed milliseconds.
 */
using System;
using System.Threading;
using System.Diagnostics;

namespace CommonFun
{
    public class LogFun
    {
        /// <summary>
        /// Static, so all instances read one timer; it is never started here, so elapsed time stays
        /// zero until something calls Start.
        /// </summary>
        public static Stopwatch st = new Stopwatch();

        public void ShowThread(string threadMsg)
        {
            Console.WriteLine(string.Format("{0}:线程ID:{1},时间:{2}", threadMsg,
                Thread.CurrentThread.ManagedThreadId, st.ElapsedMilliseconds));
        }
    }
}
