using TACResources.ViewModels;

namespace TACPreferences
{
	/// <summary>
	/// The ViewModel of the Preferences tab.
	/// </summary>
	public class PreferencesTabVM : TabVM
	{
		public PreferencesTabVM()
			: base("Preferences")
		{
		}

		/// <summary>
		/// Whether library files are downloading.
		/// </summary>
		public bool IsDownloading { get; set; }
	}
}
