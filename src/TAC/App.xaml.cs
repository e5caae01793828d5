/*
 * Starts the application as a single instance keyed "TACMain", showing a splash screen and the
 * main window, and asks for a library folder when none is configured. Because ShutdownMode is set
 * to explicit, the app keeps running until Window_Closed calls Shutdown. That handler disposes the
 * view model and empties the temp directory, unless another process named TACX or TACViewerX is
 * running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;

using TACLibrary.Config;
using TACResources;
using TACResources.Helpers;
using TACResources.Views;
using TACLibrary;

namespace TAC
{
	/// <summary>
	/// Interaction logic for App.xaml
	/// </summary>
	public partial class App : TACApplication
	{
		private TACMainVM _vm;
		private TACSplashScreen _splashScreen;

		/// <summary>
		/// When the application starts up.
		/// </summary>
		/// <param name="e">The event args.</param>
		protected override void OnStartup(StartupEventArgs e)
		{
			Utils.SetNMATHLicenseKey();
			Utils.SetDefaultCultureToEnglishIfNeeded();

			base.OnStartup(e);

			// Windows are built only when Start returns true; otherwise OnStartup returns without
			// creating any.
			if (SingleInstanceHelper.Start("TACMain"))
			{
				// Create the Analysis Setup View Model
				ShutdownMode = ShutdownMode.OnExplicitShutdown;

				_vm = new TACMainVM();
				_splashScreen = new TACSplashScreen();
				_splashScreen.Show();

				var window = _vm.CreateNewWindow(true);
				window.Closed += Window_Closed;

				window.PreviewMouseDown += window_PreviewMouseDown;
				window.Show();			
				
				// Cancelling the folder dialog shuts down explicitly, because explicit shutdown
				// mode would otherwise keep the process alive.
				if (string.IsNullOrEmpty(ConfigService.Instance.LibraryPath))
                {
					string libPath;

					if (DialogService.Instance.ShowSelectFolderDialog("Please Choose a Library Folder", out libPath))
					{
						ConfigService.Instance.LibraryPath = libPath;
					}
					else
					{
						Application.Current.Shutdown();
					}
				}
			}
		}

		private void Window_Closed(object sender, EventArgs e)
		{
			var window = sender as Window;
			if (window != null)
			{
				window.Closed -= Window_Closed;
			}

			// The view model is set to null after disposal, so a repeated call does not dispose it
			// twice.
			if (_vm != null)
			{
				_vm.Dispose();
				_vm = null;
			}

			CleanUp(ConfigService.Instance.TempDirectory);

			Application.Current.Shutdown();
		}

		/// <summary>
		/// When the mouse is pressed anywhere in the window.
		/// </summary>
		/// <param name="sender">The object that sent the event.</param>
		/// <param name="e">The event args.</param>
		private void window_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			var window = sender as Window;
			if (window == null) return;

			// The splash screen stays open until the first mouse press in the main window, and the
			// handler then detaches itself so it runs only once.
			if (_splashScreen != null)
			{
				_splashScreen.Close();
				_splashScreen = null;
			}
			
			window.PreviewMouseDown -= window_PreviewMouseDown;
		}

		private void CleanUp(string tempFolder)
		{
			var currentProcess = Process.GetCurrentProcess();

			bool isOtherTACProcessRunning = false;
			foreach (var process in Process.GetProcesses())
			{
				// TACX is matched ignoring case, but TACViewerX only with exact case; the current
				// process is excluded by its Id.
				if (process.ProcessName.Equals("TACX", StringComparison.OrdinalIgnoreCase) ||
					process.ProcessName.Equals("TACViewerX")) //still keep the verison 1 viewer name
				{
					if (process.Id != currentProcess.Id)
					{
						isOtherTACProcessRunning = true;
						break;
					}
				}
			}

			if (!isOtherTACProcessRunning && Directory.Exists(tempFolder))
			{
				// Each file and subdirectory is deleted separately and failures are swallowed, so
				// one locked entry does not stop the rest; the folder itself is kept.
				foreach (var file in Directory.GetFiles(tempFolder))
				{
					try
					{
						File.Delete(file);
					}
					catch
					{ }
				}

				foreach (var directory in Directory.GetDirectories(tempFolder))
				{
					try
					{
						Directory.Delete(directory, true);
					}
					catch
					{ }
				}
			}
        }
	}
}
