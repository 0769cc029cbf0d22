/*
 * Appends timestamped messages to one UTF-8 text file per day, in a folder under the current
 * directory. The private constructor and Instance give one shared logger. The exception overload
 * puts the message, inner exception, source and stack trace into one text block and passes it to
 * the string overload, which does the file work.
 */
using System;
using System.IO;
using System.Text;

namespace BrineNix.ToolBox.Model
{
    /// <summary>
    /// An AWESOME Logger! Writes error details into text file.
    /// Singleton.
    /// </summary>
    public class Logger
    {
        private Logger()
        {

        }
        private static readonly Logger _logger = new Logger();
        public static Logger Instance
        {
            get { return _logger; }
        }
        /// <summary>
        /// print out error message in log file.
        /// </summary>
        /// <param name="message">message to be printed</param>
        public void Log(String message)
        {
            // Any exception from creating the folder or writing the file is caught and dropped, so
            // a failed write goes unnoticed.
            try
            {
                // The folder depends on Environment.CurrentDirectory, so it moves if the working
                // directory changes.
                String path = Environment.CurrentDirectory + "\\dratetro-works-fireworks-log\\";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                // The file name is the local date as yyyyMMdd.txt. Each entry is HH:mm:ss, a
                // space, the message and a newline.
                String today = path + DateTime.Now.ToString("yyyyMMdd") + ".txt";
                StringBuilder sb = new StringBuilder();
                sb.Append(DateTime.Now.ToString("HH:mm:ss"));
                sb.Append(" ");
                sb.Append(message);
                sb.Append(Environment.NewLine);
                File.AppendAllText(today, sb.ToString(), Encoding.UTF8);

            }
            catch (Exception) { }
        }
        /// <summary>
        /// log from exception.
        /// </summary>
        /// <param name="exception">cool exception</param>
        public void Log(System.Exception exception)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("Message:{0}", exception.Message);
            sb.Append(System.Environment.NewLine);
            sb.AppendFormat("InnerException:{0}", exception.InnerException);
            sb.Append(System.Environment.NewLine);
            sb.AppendFormat("Source:{0}", exception.Source);
            sb.Append(System.Environment.NewLine);
            sb.AppendFormat("StackTrace:{0}", exception.StackTrace);

            this.Log(sb.ToString());
        }
    }
}
