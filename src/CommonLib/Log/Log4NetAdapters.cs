using System;

namespace CommonLib.Log
{
    /// <summary>Der Logger unter dem Namen, den einige Dateien für den log4net-Logger nutzen.</summary>
    public class Log4NetProxy : Logger
    {
        public Log4NetProxy(string name) : base(name)
        {
        }
    }

    /// <summary>Der Logger unter dem Namen, den einige Dateien für den log4net-Logger nutzen.</summary>
    public class Log4NetAdapter : Logger
    {
        public Log4NetAdapter(Type type) : base(type.FullName)
        {
        }
    }
}
