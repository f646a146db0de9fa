/*
 * Appends lines to a per-day log file encoded in Shift_JIS and deletes files, with both actions
 * serialized through one shared mutex. Each waits up to 100 ms, skips silently on timeout and
 * ignores IO errors.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace STW_AutoTestData
{
    class Util
    {
        public static Encoding SJIS = Encoding.GetEncoding("Shift_JIS");

        public static void LogAddText(DateTime now, string hed, string msg)
        {
            // For example, header "Log_" gives "Log_" followed by the yyMMdd date and ".txt".
            string lgn = hed + now.ToString("yyMMdd") + ".txt";

            if (logMutex.WaitOne(100, false))
            {
                try
                {
                    File.AppendAllText(lgn, msg + "\r\n", Util.SJIS);
                }
                catch
                {
                }
                finally
                {
                    logMutex.ReleaseMutex();
                }
            }
        }
        public static void FileDelete(string fname)
        {
            if (logMutex.WaitOne(100, false))
            {
                try
                {
                    File.Delete(fname);
                }
                catch
                {
                }
                finally
                {
                    logMutex.ReleaseMutex();
                }
            }
        }

        static Mutex logMutex = new Mutex();
    }
}
