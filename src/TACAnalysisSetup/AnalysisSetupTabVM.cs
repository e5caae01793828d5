using System.Collections.Generic;

using TACResources.ViewModels;

namespace TACAnalysisSetup
{
	/// <summary>
	/// The ViewModel of the Analysis Setup tab.
	/// </summary>
	public class AnalysisSetupTabVM : TabVM
	{
		private readonly List<TabVM> _tabs;

		/// <summary>
		/// Keeps the tabs of the main window, so this tab sees those added later.
		/// </summary>
		public AnalysisSetupTabVM(List<TabVM> tabs)
			: base("Analysis Setup")
		{
			_tabs = tabs;
		}

		/// <summary>
		/// Whether an analysis is running.
		/// </summary>
		public bool IsRunning { get; set; }
	}
}
