using System;
using System.Threading;
using CommonLib.Log;

namespace CommonLib.Generics
{
    /// <summary>
    /// Die letzte Station für Ausnahmen, die niemand gefangen hat: sie kommen in den Log.
    /// </summary>
    public static class ErrorHandling
    {
        public static void LastExceptionHandling(object sender, UnhandledExceptionEventArgs e)
        {
            LogManager.Main.Fatal("Unbehandelte Ausnahme" + (e.IsTerminating ? " (Programmende)" : ""), e.ExceptionObject as Exception);
        }

        public static void LastThreadExceptionHandling(object sender, ThreadExceptionEventArgs e)
        {
            LogManager.Main.Fatal("Unbehandelte Ausnahme im UI-Thread", e.Exception);
        }
    }
}
