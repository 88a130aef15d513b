// Stand-in for the native COM server (Windows-only, and this machine has no COM): appends log
// lines to a file behind IFileLogger and ILogger.
using System.IO;

namespace sfFTPLib {

    public class FileLogger : IFileLogger, ILogger {

        private readonly string path;

        public FileLogger(string path) {
            this.path = path;
        }

        public void WriteLog(string bstrText) {
            File.AppendAllLines(path, new[] { bstrText });
        }

        public void Log(StatusEventType eventType, string text) {
            WriteLog(eventType + ": " + text);
        }
    }
}
