namespace mitevex.util
{
    /// <summary>
    /// One bit per log level; LoggerHelper.CurrentLogLevels holds the levels that are written.
    /// </summary>
    [System.Flags]
    public enum LogLevel
    {
        NONE = 0,
        DEBUG = 1,
        INFO = 2,
        WARNING = 4,
        ERROR = 8,
        CRITICAL = 16,
        EXCEPT = 32,
        ALL = DEBUG | INFO | WARNING | ERROR | CRITICAL | EXCEPT,
    }
}
