/*
 * Wraps a log4net logger in log4net's LogImpl so it can also be handed out as an Slf4Net ILog.
 * Each constructor asks LogManager for a logger and passes that logger's core to LogImpl. ILog's
 * Debug through Fatal are met by LogImpl's own public methods of the same signature.
 */
namespace Fendemex.Log.Log4Net
{
    using System;
    using System.Reflection;

    using log4net;
    using log4net.Core;

    using ILog = Slf4Net.ILog;

    /// <summary>
    /// An Slf4Net logger over log4net's LogImpl, so events keep the caller's location.
    /// </summary>
    public class Log4NetLogger : LogImpl, ILog
    {
        /// <summary>
        /// Looks the name up in the default repository.
        /// </summary>
        public Log4NetLogger(string name)
            : base(LogManager.GetLogger(name).Logger)
        {
        }

        public Log4NetLogger(Type type)
            : base(LogManager.GetLogger(type).Logger)
        {
        }

        /// <summary>
        /// The assembly picks the repository the logger comes from.
        /// </summary>
        public Log4NetLogger(Assembly repositoryAssembly, string name)
            : base(LogManager.GetLogger(repositoryAssembly, name).Logger)
        {
        }

        public Log4NetLogger(Assembly repositoryAssembly, Type type)
            : base(LogManager.GetLogger(repositoryAssembly, type).Logger)
        {
        }

        /// <summary>
        /// Here the repository is picked by its name instead.
        /// </summary>
        public Log4NetLogger(string repository, string name)
            : base(LogManager.GetLogger(repository, name).Logger)
        {
        }

        public Log4NetLogger(string repository, Type type)
            : base(LogManager.GetLogger(repository, type).Logger)
        {
        }
    }
}
