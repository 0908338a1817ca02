/*
 * Appends a local-time-stamped entry to Log.txt in the program's base directory, holding the
 * message and the exception's text.
 */
using System;
using System.IO;

namespace CYDAREL.Compressor.Business
{
    /// <summary>
    /// 错误日志：追加到程序目录下的日志文件
    /// </summary>
    public static class LogHelper
    {
        private static readonly string LogPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log.txt");

        public static void Write(string message, Exception ex)
        {
            // AppendAllText creates the file when it is missing, so entries pile up across runs.
            File.AppendAllText(LogPath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine + ex + Environment.NewLine);
        }
    }
}
