/*
 * Declares log levels as bit flags, each a distinct power of two so they can be combined, and a
 * logger interface that takes a level on every write.
 */
using System;


namespace ABEDefinerAddin
{
    [Flags]
    public enum LogLevel : ushort
    {
        DEBUG = 1,
        INFO = 1 << 1,
        WARNING = 1 << 2,
        ERROR = 1 << 3,
        FATAL = 1 << 4,
    }

    public interface ILogger
    {
        void SetLevel(LogLevel level);

        void Write(LogLevel level, string info);
        void WriteLine(LogLevel level, string info);
    }
}
