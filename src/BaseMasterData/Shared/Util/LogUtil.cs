using NLog;
using NLog.Config;
using NLog.Targets;
using System;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.Util
{
    /// <summary>
    /// Hilfsklasse zum Loggen von Fehlern unter Verwendung der NLog-Bibliothek
    /// </summary>
    public class LogUtil
    {

        /// <summary>
        /// Die NLog-Instanz, über die der Dateilogger bedient wird
        /// </summary>
        private static ILogger log;
        private static ILogger logcatLog;

        /// <summary>
        /// Schreibt aufgetretene Fehler in die Logdatei
        /// </summary>
        /// <param name="ex">Aufgetretene Exception</param>
        public static void WriteErrorToLog(Exception ex)
        {           
            // Every write method uses "?.", so entries written before SetupLoggers has run are
            // dropped without error.
            log?.Error(ex);
        }

        /// <summary>
        /// Schreibt aufgetretene Fehler in die Logdatei (mit zusätzlicher Usermessage)
        /// </summary>
        /// <param name="userMessage">Eine dem Nutzer ausgegebene Fehlernachricht</param>
        /// <param name="ex">Aufgetretene Exception</param>
        public static void WriteErrorToLog(string userMessage, Exception ex)
        {
            WriteErrorToLog(ex, userMessage);
        }

        /// <summary>
        /// Schreibt aufgetretene Fehler in die Logdatei (mit zusätzlicher Usermessage)
        /// </summary>
        /// <param name="userMessage">Eine dem Nutzer ausgegebene Fehlernachricht</param>
        /// <param name="ex">Aufgetretene Exception</param>
        public static void WriteErrorToLog(Exception ex, string userMessage)
        {
            log?.Error(ex, userMessage);
        }

        /// <summary>
        /// Schreibt aufgetretene Fehler in die Logdatei, (mit Message, da Exception weggelassen)
        /// </summary>
        /// <param name="exceptionMessage">Message der aufgetretenen Exception</param>
        public static void WriteErrorToLog(string exceptionMessage)
        {
            log?.Error(exceptionMessage);
        }


        /// <summary>
        /// Schreibt aufgetretene Warnungen in die Logdatei
        /// </summary>
        /// <param name="ex">Aufgetretene Exception</param>
        public static void WriteWarningToLog(Exception ex)
        {            
            log?.Warn(ex);
        }

        /// <summary>
        /// Schreibt aufgetretene Warnungen in die Logdatei (mit zusätzlicher Usermessage)
        /// </summary>
        /// <param name="userMessage">Eine dem Nutzer ausgegebene Fehlernachricht</param>
        /// <param name="ex">Aufgetretene Exception</param>
        public static void WriteWarningToLog(string userMessage, Exception ex)
        {
            WriteWarningToLog(ex, userMessage);
        }

        /// <summary>
        /// Schreibt aufgetretene Warnungen in die Logdatei (mit zusätzlicher Usermessage)
        /// </summary>
        /// <param name="userMessage">Eine dem Nutzer ausgegebene Fehlernachricht</param>
        /// <param name="ex">Aufgetretene Exception</param>
        public static void WriteWarningToLog(Exception ex, string userMessage)
        {           
            log?.Warn(ex, userMessage);
        }

        /// <summary>
        /// Schreibt aufgetretene Warnungen in die Logdatei, (mit Message, da Exception weggelassen)
        /// </summary>
        /// <param name="exceptionMessage">Message der aufgetretenen Exception</param>
        public static void WriteWarningToLog(string exceptionMessage)
        {            
            log?.Warn(exceptionMessage);
        }

        /// <summary>
        /// Schreibt Hinweisinformationen in die Log-Datei
        /// </summary>
        /// <param name="message">Infotext der geschrieben werden soll</param>
        public static void WriteInfoToLog(string message)
        {          
            log?.Info(message);
        }

        /// <summary>
        /// Schreibt Debuginformationen in die Log-Datei
        /// </summary>
        /// <param name="debugText">Debugtext der geschrieben werden soll</param>
        public static void WriteDebugToLog(string debugText)
        {           
            log?.Debug(debugText);
        }

        /// <summary>
        /// Schreibt Debuginformationen in die Log-Datei
        /// </summary>
        /// <param name="ex">Aufgetretene Exception</param>
        public static void WriteDebugToLog(Exception ex)
        {            
            log?.Debug(ex);
        }

        /// <summary>
        /// Schreibt Debuginformationen in die Logcat-Datei
        /// </summary>
        /// <param name="message">Text der geschrieben werden soll</param>
        public static void WriteToLogcat(string message)
        {
            logcatLog?.Info(message);
        }

        /// <summary>
        /// Loggingziele mit der NLog-Bibliothek erzeugen
        /// </summary>
        public static void SetupLoggers()
        {
            // Builds a new configuration and replaces any existing one. Loggers taken from it
            // before this call are not updated.
            var config = new LoggingConfiguration();

            //allgemeines Logging
            var fileTarget = new FileTarget
            {
                Name = "ZalraRixAndroid",
                Layout = "${date:format=dd.MM.yyyy HH\\:mm\\:ss} ${level} - ${message} ${exception:maxInnerExceptionLevel=5:format=shortType,message} ${exception:format=stacktrace}",
                FileName = SmartUtil.CoreLogFilePath,
                MaxArchiveFiles = 1,
                ArchiveNumbering = ArchiveNumberingMode.Rolling,            
                ArchiveAboveSize = 1048576,
                KeepFileOpen = true,
                OpenFileCacheTimeout = 30,
            };
            // This rule must be added first, because SetLogLevel changes LoggingRules[0] and
            // expects it to be the general log.
            config.AddTarget(fileTarget);
            // The rule pattern equals the target name, and each logger is fetched under that same
            // name, so each logger writes only to its own file. Both rules start at Info, so Debug
            // entries are dropped until SetLogLevel(Detailed).
            config.LoggingRules.Add(new LoggingRule(fileTarget.Name, LogLevel.Info, fileTarget));

            //Logcat
            var fileTargetLogcat = new FileTarget
            {
                Name = "ZalraRixAndroidLogcat",
                Layout = "${message}",
                FileName = SmartUtil.CoreLogcatLogFilePath,
                MaxArchiveFiles = 1,
                ArchiveNumbering = ArchiveNumberingMode.Rolling,
                ArchiveAboveSize = 1048576,
                KeepFileOpen = true,
                OpenFileCacheTimeout = 30,
            };

            config.AddTarget(fileTargetLogcat);
            config.LoggingRules.Add(new LoggingRule(fileTargetLogcat.Name, LogLevel.Info, fileTargetLogcat));

            LogManager.Configuration = config;

            //Ziele anlegen
            log = LogManager.GetLogger(fileTarget.Name);
            logcatLog = LogManager.GetLogger(fileTargetLogcat.Name);
        }

        /// <summary>
        /// Changes only the general log. The logcat file keeps Info and above. A mode not listed
        /// leaves the levels as they are.
        /// </summary>
        public static void SetLogLevel(ELogMode logMode)
        {
            switch (logMode)
            {
                case ELogMode.Off:
                    LogManager.Configuration.LoggingRules[0].SetLoggingLevels(LogLevel.Off, LogLevel.Off);
                    break;
                case ELogMode.OnlyErrors:
                    LogManager.Configuration.LoggingRules[0].SetLoggingLevels(LogLevel.Warn, LogLevel.Fatal);
                    break;
                case ELogMode.Normal:
                    LogManager.Configuration.LoggingRules[0].SetLoggingLevels(LogLevel.Info, LogLevel.Fatal);
                    break;
                case ELogMode.Detailed:
                    LogManager.Configuration.LoggingRules[0].SetLoggingLevels(LogLevel.Debug, LogLevel.Fatal);
                    break;
            }
            // Needed so that loggers already handed out pick up the new levels.
            LogManager.ReconfigExistingLoggers();
        }
    }
}
