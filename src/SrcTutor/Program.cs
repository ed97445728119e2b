/*
 * Starts the application: logging is set up first, then arguments are processed and global
 * exception handlers registered, before initialization, configuration loading and reading and
 * writing back the user data. A second running instance or a handled command line ends the start
 * early; otherwise the main form runs. Any exception thrown on the way goes to the fatal error
 * handler.
 */
using CommonLib.Log;
using FunkCommon.Benutzer;
using Src_Tutor;
using System;
using System.Threading;

/// <summary>
/// Hauptklasse der Anwendung
/// </summary>
internal static class Program
{
    /// <summary>
    /// Einstiegsfunktion der Anwendung.
    /// </summary>
    [STAThread]
    private static void Main(string[] args)
    {
        Benutzerdaten userSettings = null;

        try
        {
            LogHelper.Write(LogManager.Main, StringResources.GetString(20148));
            LogSetup.Start(LogManager.Main);
            AppLauncher.Instance.ProcessArguments(args);

            // Registered before initialization, so exceptions in the later steps and on the UI
            // thread reach the common ErrorHandling methods.
            UnhandledExceptionSetup.Register(AppDomainInfo.GetCurrentDomain(),
                new UnhandledExceptionEventHandler(CommonLib.Generics.ErrorHandling.LastExceptionHandling));

            ThreadExceptionSetup.Register(
                new ThreadExceptionEventHandler(CommonLib.Generics.ErrorHandling.LastThreadExceptionHandling));

            AppInitializer.Initialize();
            ConfigLoader.Load();
            StartupGate.Run(false);

            userSettings = UserDataReader.Read();
            UserDataWriter.Write(userSettings);

            LogHelper.Write(LogManager.Main, StringResources.GetString(16544));

            // Returns before any form is created, so the second instance opens no window of its
            // own.
            if (InstanceGuard.IsOtherInstanceRunning())
            {
                return;
            }

            LogHelper.Write(LogManager.Main, StringResources.GetString(16458));

            if (ProductCodes.IsPortableMode)
            {
                MessageDisplay.Show(StringResources.GetString(16415));
                UserDataWriter.Write(userSettings);
            }

            if (StartupArguments.ProcessCommandLine())
            {
                return;
            }

            LogHelper.Write(LogManager.Main, StringResources.GetString(16396));
            // Reached only after every early exit above has been passed.
            FormRunner.Run(new FormMain());
        }
        catch (Exception ex)
        {
            FatalErrorHandler.Handle(ex);
        }
    }
}
