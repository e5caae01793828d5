using System.Windows;
using Microsoft.Win32;

namespace TACResources
{
	/// <summary>
	/// The buttons a message shows.
	/// </summary>
	public enum DialogButton
	{
		OK = MessageBoxButton.OK
	}

	/// <summary>
	/// Shows the dialogs of the application.
	/// </summary>
	public class DialogService
	{
		public static DialogService Instance { get; } = new DialogService();

		/// <summary>
		/// Asks the user for a folder; false when the user cancels.
		/// </summary>
		public bool ShowSelectFolderDialog(string title, out string folder)
		{
			var dialog = new OpenFolderDialog { Title = title };
			bool chosen = dialog.ShowDialog() == true;
			folder = dialog.FolderName;
			return chosen;
		}

		/// <summary>
		/// Shows a message box.
		/// </summary>
		public void ShowMessage(string message, string caption, DialogButton button)
		{
			MessageBox.Show(message, caption, (MessageBoxButton)button);
		}
	}
}
