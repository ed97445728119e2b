using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Aufgaben;
using Aufgaben.Einstellungen;
using CommonLib.Design;
using CommonLib.Generics;
using CommonLib.Log;
using FunkCommon.Benutzer;
using Src_Tutor.Aufgaben;

/// <summary>
/// Nimmt die Aufrufargumente des Programms entgegen.
/// </summary>
internal sealed class AppLauncher
{
    public static AppLauncher Instance { get; } = new AppLauncher();

    /// <summary>Die Argumente der Kommandozeile.</summary>
    public IList<string> Arguments { get; private set; } = new string[0];

    public void ProcessArguments(string[] args)
    {
        Arguments = args ?? new string[0];
        LogHelper.Write(LogManager.Main, "Argumente: " + string.Join(" ", Arguments));
    }
}

/// <summary>
/// Die Anwendungsdomäne des Programms.
/// </summary>
internal static class AppDomainInfo
{
    public static AppDomain GetCurrentDomain()
    {
        return AppDomain.CurrentDomain;
    }
}

/// <summary>
/// Meldet den Handler für Ausnahmen an, die niemand gefangen hat.
/// </summary>
internal static class UnhandledExceptionSetup
{
    public static void Register(AppDomain domain, UnhandledExceptionEventHandler handler)
    {
        domain.UnhandledException += handler;
    }
}

/// <summary>
/// Meldet den Handler für Ausnahmen im UI-Thread an.
/// </summary>
internal static class ThreadExceptionSetup
{
    public static void Register(ThreadExceptionEventHandler handler)
    {
        Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
        Application.ThreadException += handler;
    }
}

/// <summary>
/// Grundeinstellungen von Windows Forms vor dem ersten Fenster.
/// </summary>
internal static class AppInitializer
{
    public static void Initialize()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
    }
}

/// <summary>
/// Lädt die Konfiguration des Programms (Src.exe.config): liegt sie vor, ist die Protokollierung eingeschaltet.
/// </summary>
internal static class ConfigLoader
{
    public static void Load()
    {
        LogSettings.Enabled = LogSettings.ConfigExists;
        LogHelper.Write(LogManager.Main, "Protokollierung " + (LogSettings.Enabled ? "ein" : "aus"));
    }
}

/// <summary>
/// Liest die Benutzerdaten.
/// </summary>
internal static class UserDataReader
{
    public static Benutzerdaten Read()
    {
        return Benutzerdaten.Lade();
    }
}

/// <summary>
/// Schreibt die Benutzerdaten.
/// </summary>
internal static class UserDataWriter
{
    public static bool Write(Benutzerdaten userData)
    {
        return userData != null && userData.Speichern();
    }
}

/// <summary>
/// Zeigt dem Benutzer eine Meldung.
/// </summary>
internal static class MessageDisplay
{
    public static DialogResult Show(string text)
    {
        return NewMessageBox.Show(text, Config.GetAppTitle(), MessageBoxButtons.OK, MessageBoxIcon.Information, null);
    }
}

/// <summary>
/// Bearbeitet die Kommandozeile: übergebene Aufgabendateien werden in den Aufgabenordner importiert.
/// </summary>
internal static class StartupArguments
{
    /// <returns>true, wenn das Programm danach enden soll.</returns>
    public static bool ProcessCommandLine()
    {
        string[] files = AppLauncher.Instance.Arguments
            .Where(a => File.Exists(a) && (a.EndsWith(AufgabenDefines.FileExtension, StringComparison.OrdinalIgnoreCase)
                                           || a.EndsWith("." + AufgabenCollection.DefaultFileExtension, StringComparison.OrdinalIgnoreCase)))
            .ToArray();
        if (files.Length > 0)
        {
            AufgabenSettingsPage.ImportAufgabenDateien(files);
            LogHelper.Write(LogManager.Main, "Aufgabendateien importiert: " + string.Join(", ", files));
        }
        return false;
    }
}

/// <summary>
/// Startet die Nachrichtenschleife mit dem Hauptfenster.
/// </summary>
internal static class FormRunner
{
    public static void Run(Form mainForm)
    {
        Application.Run(mainForm);
    }
}

/// <summary>
/// Die letzte Station für Fehler beim Start: in den Log und dem Benutzer melden.
/// </summary>
internal static class FatalErrorHandler
{
    public static void Handle(Exception ex)
    {
        LogManager.Main.Fatal("Programmabbruch", ex);
        try
        {
            MessageDisplay.Show(ex.Message);
        }
        catch (Exception inner)
        {
            LogManager.Main.Error("Meldung nicht anzeigbar", inner);
        }
    }
}
