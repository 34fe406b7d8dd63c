/*
 * Appends one line per call, made of the time, the application name and the text, to Operation.log
 * or Error.log in the program's base directory. File.AppendAllText creates the file when it is
 * missing.
 */
using System;
using System.IO;

namespace _VX_PlugIn_Administration
{
    // Time-stamped operation and error logs beside the program
    public static class Logging
    {
        public static void LogFile_Operation(string app, string text)
        {
            Append("Operation.log", app, text);
        }

        public static void LogFile_Error(string app, string text)
        {
            Append("Error.log", app, text);
        }

        /// <summary>
        /// A single lock covers both files, so lines written from different threads of this process
        /// stay whole.
        /// </summary>
        private static readonly object _lock = new object();

        private static void Append(string fileName, string app, string text)
        {
            lock (_lock)
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + app + ": " + text + Environment.NewLine);
            }
        }
    }
}
