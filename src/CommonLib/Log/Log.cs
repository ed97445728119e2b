using System;
using System.Diagnostics;
using System.IO;

namespace CommonLib.Log
{
    /// <summary>Der Logger der Anwendung (log4net-artig).</summary>
    public interface ILog
    {
        void Debug(object message);
        void Debug(object message, Exception exception);
        void DebugFormat(string format, params object[] args);
        void Info(object message);
        void Info(object message, Exception exception);
        void InfoFormat(string format, params object[] args);
        void Warn(object message);
        void Warn(object message, Exception exception);
        void WarnFormat(string format, params object[] args);
        void Error(object message);
        void Error(object message, Exception exception);
        void ErrorFormat(string format, params object[] args);
        void Fatal(object message);
        void Fatal(object message, Exception exception);
        void FatalFormat(string format, params object[] args);
    }

    /// <summary>Ein Logger mit Namen; alle schreiben in dieselbe Logdatei.</summary>
    public class Logger : ILog
    {
        static readonly object _lock = new object();

        /// <summary>Die Logdatei, in die alle Logger schreiben.</summary>
        public static string LogFilePath { get; set; } = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SrcTutor", "SrcTutor.log");

        public string Name { get; }

        public Logger(string name)
        {
            Name = name;
        }

        /// <summary>Logger für die Klasse des Aufrufers.</summary>
        public static ILog GetLogger()
        {
            return new Logger(CallerType());
        }

        internal static string CallerType()
        {
            var frames = new StackTrace().GetFrames();
            foreach (var frame in frames)
            {
                var type = frame.GetMethod()?.DeclaringType;
                if (type != null && type.Namespace != typeof(Logger).Namespace)
                    return type.FullName;
            }
            return "Main";
        }

        void Write(string level, object message, Exception exception)
        {
            var line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss,fff} {level,-5} {Name} - {message}";
            if (exception != null)
                line += Environment.NewLine + exception;
            lock (_lock)
            {
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(LogFilePath));
                    File.AppendAllText(LogFilePath, line + Environment.NewLine);
                }
                catch (IOException)
                {
                }
            }
        }

        public void Debug(object message) => Write("DEBUG", message, null);
        public void Debug(object message, Exception exception) => Write("DEBUG", message, exception);
        public void DebugFormat(string format, params object[] args) => Write("DEBUG", string.Format(format, args), null);
        public void Info(object message) => Write("INFO", message, null);
        public void Info(object message, Exception exception) => Write("INFO", message, exception);
        public void InfoFormat(string format, params object[] args) => Write("INFO", string.Format(format, args), null);
        public void Warn(object message) => Write("WARN", message, null);
        public void Warn(object message, Exception exception) => Write("WARN", message, exception);
        public void WarnFormat(string format, params object[] args) => Write("WARN", string.Format(format, args), null);
        public void Error(object message) => Write("ERROR", message, null);
        public void Error(object message, Exception exception) => Write("ERROR", message, exception);
        public void ErrorFormat(string format, params object[] args) => Write("ERROR", string.Format(format, args), null);
        public void Fatal(object message) => Write("FATAL", message, null);
        public void Fatal(object message, Exception exception) => Write("FATAL", message, exception);
        public void FatalFormat(string format, params object[] args) => Write("FATAL", string.Format(format, args), null);
    }

    /// <summary>Die Fabrik der Logger, unter den Namen, die die Aufrufer verwenden.</summary>
    public static class LogManager
    {
        /// <summary>Der Logger des Hauptprogramms.</summary>
        public static readonly ILog Main = new Logger("Main");

        public static ILog GetLogger(Type type) => new Logger(type.FullName);
        public static ILog GetLogger(string name) => new Logger(name);
        public static ILog GetLog(Type type) => GetLogger(type);
        public static ILog GetInstance(Type type) => GetLogger(type);
        public static ILog MakeLogger() => new Logger(Logger.CallerType());
        public static ILog GetOwnLogger() => new Logger(Logger.CallerType());
        public static ILog CreateLogger() => new Logger(Logger.CallerType());
        public static ILog GetCurrentClassLogger() => new Logger(Logger.CallerType());
        public static ILog GetCurrentClassLogger<T>() => GetLogger(typeof(T));
    }

    public class LogFactory
    {
        public static readonly LogFactory Instance = new LogFactory();

        public ILog GetLog(Type type) => LogManager.GetLogger(type);
        public static ILog GetCurrentTypeLog() => new Logger(Logger.CallerType());
        public static ILog LoggerFactory() => new Logger(Logger.CallerType());
        public static ILog GetLogger() => new Logger(Logger.CallerType());
        public static ILog Create(Type type) => LogManager.GetLogger(type);
        public static ILog Create<T>() => LogManager.GetLogger(typeof(T));
        public static ILog CreateLoggerForType<T>() => LogManager.GetLogger(typeof(T));
    }

    public class LogFacade
    {
        public static readonly LogFacade Instance = new LogFacade();

        public ILog GetLog(string name) => LogManager.GetLogger(name);
    }

    public static class LogMultiplexer
    {
        public static ILog GetLogger(Type type) => LogManager.GetLogger(type);
    }

    public static class LogHelper
    {
        /// <summary>Schreibt eine Zeile in den Log.</summary>
        public static void Write(ILog log, string text) => log.Info(text);

        /// <summary>Der volle Name der Klasse des Aufrufers (als Name für einen Logger).</summary>
        public static string ObjectFullName => Logger.CallerType();
    }

    public static class LogSetup
    {
        /// <summary>Startet das Logging: der erste Eintrag nennt Programm und Logdatei.</summary>
        public static void Start(ILog log)
        {
            log.Info($"Logging gestartet: {AppDomain.CurrentDomain.FriendlyName}, {Logger.LogFilePath}");
        }
    }
}
