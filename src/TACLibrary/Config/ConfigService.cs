using System;
using System.IO;

namespace TACLibrary.Config
{
	/// <summary>
	/// Holds the settings of TAC, kept in a settings folder.
	/// </summary>
	public class ConfigService
	{
		private readonly string _libraryPathFile;

		/// <summary>
		/// The settings kept in the user's application data folder.
		/// </summary>
		public static ConfigService Instance { get; } = new ConfigService(
			Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TAC"));

		public ConfigService(string settingsFolder)
		{
			_libraryPathFile = Path.Combine(settingsFolder, "LibraryPath.txt");
		}

		/// <summary>
		/// The library folder; empty until set.
		/// </summary>
		public string LibraryPath
		{
			get { return File.Exists(_libraryPathFile) ? File.ReadAllText(_libraryPathFile) : string.Empty; }
			set
			{
				Directory.CreateDirectory(Path.GetDirectoryName(_libraryPathFile));
				File.WriteAllText(_libraryPathFile, value);
			}
		}

		/// <summary>
		/// The folder of TAC's temp files, emptied when TAC closes.
		/// </summary>
		public string TempDirectory
		{
			get { return Path.Combine(Path.GetTempPath(), "TAC"); }
		}
	}
}
