using System;
using System.Collections.Generic;
using System.IO;
using CommonLib.Log;
using Xunit;

namespace SrcTutor.Tests.Common
{
    public class LogTests
    {
        public static IEnumerable<object[]> Factories()
        {
            var factories = new Dictionary<string, Func<ILog>>
            {
                ["LogManager.GetLogger(Type)"] = () => LogManager.GetLogger(typeof(LogTests)),
                ["LogManager.GetLogger(string)"] = () => LogManager.GetLogger("Test"),
                ["LogManager.Main"] = () => LogManager.Main,
                ["LogFactory.GetCurrentTypeLog"] = () => LogFactory.GetCurrentTypeLog(),
                ["LogFactory.Create"] = () => LogFactory.Create(typeof(LogTests)),
                ["LogFacade.Instance.GetLog"] = () => LogFacade.Instance.GetLog("Test"),
                ["LogMultiplexer.GetLogger"] = () => LogMultiplexer.GetLogger(typeof(LogTests)),
                ["Logger.GetLogger"] = () => Logger.GetLogger(),
                ["Log4NetProxy"] = () => new Log4NetProxy(LogHelper.ObjectFullName),
                ["Log4NetAdapter"] = () => new Log4NetAdapter(typeof(LogTests)),
            };
            foreach (var factory in factories)
                yield return new object[] { factory.Key, factory.Value };
        }

        [Theory]
        [MemberData(nameof(Factories))]
        public void LineReachesLogFile(string name, Func<ILog> factory)
        {
            var marker = name + " " + Guid.NewGuid();
            var log = factory();

            log.ErrorFormat("{0}", marker);
            LogHelper.Write(log, marker + " via LogHelper");
            log.Warn(marker + " mit Ausnahme", new InvalidOperationException("kaputt"));

            var text = File.ReadAllText(Logger.LogFilePath);
            Assert.Contains(" ERROR ", Array.Find(File.ReadAllLines(Logger.LogFilePath), l => l.EndsWith(marker)));
            Assert.Contains(marker + " via LogHelper", text);
            Assert.Contains("System.InvalidOperationException: kaputt", text);
        }
    }
}
