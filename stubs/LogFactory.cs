// Stand-in for the KanChang.Loger logging library, which no package registry serves. It keeps the one
// call the kiosk makes, LogFactory.GetLogger(name), and hands every line on to log4net: each logger
// name writes to Log/<name>.log in the program's folder (Log/Debug.log, Log/Error.log).
using System;
using System.IO;
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Repository.Hierarchy;

namespace KanChang.Loger
{
    public static class LogFactory
    {
        private static readonly object Sync = new object();

        public static ILog GetLogger(string name)
        {
            lock (Sync)
            {
                var repository = (Hierarchy)LogManager.GetRepository(typeof(LogFactory).Assembly);
                var logger = (Logger)repository.GetLogger(name);
                if (logger.GetAppender(name) == null)
                {
                    var layout = new PatternLayout("%date [%thread] %-5level %message%newline");
                    layout.ActivateOptions();
                    var appender = new FileAppender
                    {
                        Name = name,
                        File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", name + ".log"),
                        Layout = layout,
                        LockingModel = new FileAppender.MinimalLock()
                    };
                    appender.ActivateOptions();
                    logger.AddAppender(appender);
                    repository.Configured = true;
                }
                return LogManager.GetLogger(typeof(LogFactory).Assembly, name);
            }
        }
    }
}
