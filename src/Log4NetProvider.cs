/*
 * Supplies Slf4Net loggers backed by log4net: constructing the provider stores host and process
 * details in log4net's global context, then each GetLogger overload wraps its arguments in a new
 * Log4NetLogger.
 */
namespace Fendemex.Log.Log4Net
{
    using System;
    using System.Diagnostics;
    using System.Reflection;

    using log4net;
    using log4net.Util;

    using Slf4Net;

    using ILog = Slf4Net.ILog;

    public class Log4NetProvider : ILogProvider
    {
        public Log4NetProvider()
        {
            // Global context properties are shared by every log4net logger in the process, so
            // layouts can include the host name without setting it per logger.
            GlobalContext.Properties["hostname"] = SystemInfo.HostName;
            try
            {
                var proc = Process.GetCurrentProcess();

                // For a process named MyApp with id 4242 this stores MyApp[4242].
                GlobalContext.Properties["process"] = string.Format("{0}[{1}]", proc.ProcessName, proc.Id);
            }
            catch
            {
                // Any failure reading process details is swallowed, so construction still succeeds
                // with a fixed placeholder.
                GlobalContext.Properties["process"] = "NOT AVAILABLE";
            }
        }

        /// <summary>
        /// Each call creates a new wrapper; nothing is cached here.
        /// </summary>
        public ILog GetLogger(string name)
        {
            return new Log4NetLogger(name);
        }

        public ILog GetLogger(Type type)
        {
            return new Log4NetLogger(type);
        }

        public ILog GetLogger(Assembly repositoryAssembly, string name)
        {
            return new Log4NetLogger(repositoryAssembly, name);
        }

        public ILog GetLogger(Assembly repositoryAssembly, Type type)
        {
            return new Log4NetLogger(repositoryAssembly, type);
        }

        public ILog GetLogger(string repository, string name)
        {
            return new Log4NetLogger(repository, name);
        }

        public ILog GetLogger(string repository, Type type)
        {
            return new Log4NetLogger(repository, type);
        }
    }
}
