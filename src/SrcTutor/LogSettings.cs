using System.IO;
using System.Windows.Forms;
using CommonLib.Log;
using CommonLib.Others;
using CommonLib.Rechte;

/// <summary>
/// Holds the logging switch and reports whether Src.exe.config exists in the local settings folder
/// or in the program's current directory.
/// </summary>
internal static class LogSettings
{
	private static readonly ILog _log;

	public static bool Enabled { get; set; }

	/// <summary>Die Konfiguration liegt bei den Einstellungen oder beim Programm.</summary>
	public static bool ConfigExists => File.Exists(Path1) || File.Exists(Path2);

	private static string Path1 => Path.Combine(SpezProcesses.LocalSettingsFolder, "Src.exe.config");

	/// <summary>
	/// Built anew on each read, so it follows Directories.CurrentDirectoryFolder if that changes.
	/// </summary>
	private static string Path2
	{
		get
		{
			string directoryFolder = Directories.CurrentDirectoryFolder;
			string file = "Src.exe.config";
			return Path.Combine(directoryFolder, file);
		}
	}
}
