/*
 * Writes messages to the console and appends them to a log file. The file is opened and closed on
 * every call, so no handle stays open between messages. Until SetPath runs, the log is the
 * relative name Error.log.
 */
using System;
using System.IO;


namespace CM_Toolbox
{
    public class Logger
    {


        static private StreamWriter m_stream = null;
        static private string fileName = "Error.log";

        /// <summary>
        /// Prefixes the folder to the current file name, so "C:\App" gives "C:\App\Error.log".
        /// </summary>
        public static void SetPath(string path)
        {
            if (!path.EndsWith("\\"))
            {
                path += "\\";
            }
            fileName = path + fileName;
        }
        public Logger()
        {
            return;
        }

        public static void WriteLine(string logLine)
        {
            try
            {
                // The console write comes first, so the text still appears if the file write
                // fails. That failure is printed to the console rather than rethrown.
                System.Console.WriteLine(logLine);
                m_stream = new StreamWriter(fileName, true);
                m_stream.WriteLine(logLine);
                m_stream.Flush();
                m_stream.Close();
            }
            catch (Exception e)
            {
                System.Console.WriteLine(Convert.ToString(e));
            }
        }

        public static void Write(string logString)
        {
            try
            {
                System.Console.Write(logString);
                m_stream = new StreamWriter(fileName, true);
                m_stream.Write(logString);
                m_stream.Flush();
                m_stream.Close();
            }
            catch (Exception e)
            {
                System.Console.WriteLine(Convert.ToString(e));
            }
        }
    }
}
