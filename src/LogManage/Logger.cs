/*
 * Records messages in a log window and appends the same lines, timestamped, to a log file. The
 * constructor deletes an existing log whose creation day of month differs from today's by more
 * than one. Every write path swallows exceptions, so logging failures never reach the caller.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace LogManage {
    public class Logger {

        string logFileName;
        FormLog frmLog;

        public Logger() {
            // A relative name, so the file sits in the process's current working directory.
            logFileName = "EDSDK_LOG.log";
            frmLog = new FormLog();

            try {
                FileInfo finfo = new FileInfo(logFileName);

                // Only day-of-month is compared: created on day 3 and run on day 5 gives 2, which
                // deletes the file; day 4 gives 1 and keeps it.
                int _dueDay = Math.Abs(DateTime.Now.Day - finfo.CreationTime.Day);

                if (_dueDay > 1) {
                    finfo.Delete();
                }
            } catch {
                /* ignore error*/
            }
        }

        /// <summary>
        /// Setting an empty name turns off file output, since AppendLogFile checks the length.
        /// </summary>
        public string LogFileName {
            get {
                return logFileName;
            }
            set {
                logFileName = value;
            }
        }

        public void ShowLog() {
            frmLog.Show();
        }

        /// <summary>
        /// AddLog
        /// </summary>
        /// <param name="message"></param>
        public void AddLog(string message) {
            try {
                if (message!=null) {
                    string _wtime = timeString();
                    // Produces lines such as "09:05.03.007: message".
                    string _value = _wtime + ": " + message;
                    frmLog.AddList(_wtime, message, "");
                    AppendLogFile(_value);
                }
            } catch {
                /* ignore error*/
            }
        }

        public void AddLog(string message, string value) {
            try {
                if (message!=null) {
                    string _wtime = timeString();
                    frmLog.AddList(_wtime, message, value);
                    // Two-part entries get an "L: " prefix, for example "L: 09:05.03.007 name :
                    // value".
                    string _output = "L: " + _wtime + " " + message + " : " + value;
                    AppendLogFile( _output );
                }
            } catch {
                /* ignore error*/
            }
        }

        string timeString() {
            DateTime _now = DateTime.Now;
            // Hour, minute, second and millisecond are zero-padded; 9:05:03.007 becomes
            // "09:05.03.007".
            string _wtime = _now.Hour.ToString("D2") + ":" + _now.Minute.ToString("D2") + "." + _now.Second.ToString("D2") + "." + _now.Millisecond.ToString("D3");
            return _wtime;
        }

        void AppendLogFile(string message) {
            try {
                if (logFileName.Length > 0) {
                    string pathName = logFileName;
                    string wb = "";
                    FileMode _mode = FileMode.OpenOrCreate;
                    // Appends when the file exists, otherwise creates it and writes from the
                    // start.
                    if (File.Exists(logFileName))
                        _mode = FileMode.Append;
                
                    FileStream fs = new FileStream(pathName, _mode);// open or create from top.
                    wb = message + "\r\n";
                    // Encoding.ASCII turns each non-ASCII character into '?'.
                    byte[] bytes = System.Text.Encoding.ASCII.GetBytes(wb);
                    fs.Write(bytes, 0, bytes.Length);
                    fs.Close();
                    fs.Dispose();
                }
            } catch {
                /* ignore error*/
            }
        }
    }
}
