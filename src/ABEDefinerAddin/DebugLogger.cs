using System.Diagnostics;

namespace ABEDefinerAddin
{
    /// <summary>
    /// Writes "LEVEL: text" through System.Diagnostics.Trace for the levels that SetLevel lets through.
    /// </summary>
    public class DebugLogger : ILogger
    {
        private LogLevel _level = LogLevel.DEBUG | LogLevel.INFO | LogLevel.WARNING | LogLevel.ERROR | LogLevel.FATAL;

        public void SetLevel(LogLevel level)
        {
            _level = level;
        }

        public void Write(LogLevel level, string info)
        {
            if ((_level & level) != 0) Trace.Write($"{level}: {info}");
        }

        public void WriteLine(LogLevel level, string info)
        {
            if ((_level & level) != 0) Trace.WriteLine($"{level}: {info}");
        }
    }
}
