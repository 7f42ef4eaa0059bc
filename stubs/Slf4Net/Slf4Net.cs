// Stand-in for the Slf4Net facade, which no registry serves.
namespace Slf4Net
{
    using System;
    using System.Reflection;

    public interface ILogProvider
    {
        ILog GetLogger(string name);

        ILog GetLogger(Type type);

        ILog GetLogger(Assembly repositoryAssembly, string name);

        ILog GetLogger(Assembly repositoryAssembly, Type type);

        ILog GetLogger(string repository, string name);

        ILog GetLogger(string repository, Type type);
    }

    public interface ILog
    {
        void Debug(object message);

        void Info(object message);

        void Warn(object message);

        void Error(object message);

        void Fatal(object message);
    }
}
