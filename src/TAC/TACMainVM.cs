using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using TACAnalysisSetup;
using TACPreferences;
using TACResources;
using TACResources.ViewModels;
using TACResources.Views;

namespace TAC
{
    /// <summary>
    /// The ViewModel of <see cref="TACMainView"/>.
    /// </summary>
    public class TACMainVM : TACWindowVM
    {
        private AnalysisSetupTabVM _analysisTab;
        private PreferencesTabVM _preferenceTab;

        /// <summary>
        /// Define the tabs in the main window.
        /// </summary>
        public List<TabVM> Tabs { get; private set; }

        /// <summary>
        /// Create a new instance of the <see cref="TACMainVM"/> class.
        /// </summary>
        public TACMainVM()
            : base("TAC 4.0", new Size(950, 600))
        {
            // The analysis tab receives this list while it is still empty. The other tabs are
            // added to the same instance afterwards, so the tab can see them later.
            Tabs = new List<TabVM>();
            _analysisTab = new AnalysisSetupTabVM(Tabs);
            Tabs.Add(_analysisTab);
            Tabs.Add(new ExistingAnalysisResults.ExistingAnalysisResultsVM("Open Existing Result"));
            _preferenceTab = new PreferencesTabVM();
            Tabs.Add(_preferenceTab);

            // Index 0 is the analysis setup tab, so the window opens on it.
            Tabs[0].IsActive = true;
        }

        /// <summary>
        /// When the class needs to be disposed.
        /// If overriding this method, call base.OnDispose() at the end of the overriding method.
        /// </summary>
        protected override void OnDispose()
        {
            if (Tabs != null)
            {
                // Each tab is disposed once here. The list is then set to null so a second dispose
                // call skips the loop.
                foreach (var tab in Tabs)
                {
                    tab.Dispose();
                }
                Tabs = null;
            }
            // The base cleanup runs last, after the tabs are released.
            base.OnDispose();
        }

        /// <summary>
        /// When the window is closing.
        /// </summary>
        /// <param name="eventArgs">The event args.</param>
        public override void OnWindowClosing(CancelEventArgs eventArgs)
        {
            string message = null;
            string caption = null;
            // A running analysis is checked first. When a download is also in progress, only the
            // analysis message is shown.
            if (_analysisTab != null && _analysisTab.IsRunning)
            {
                message = "Cannot close application while analysis is still running.";
                caption = "Analysis Still Running";
            }
            else if (_preferenceTab != null && _preferenceTab.IsDownloading)
            {
                message = "Cannot close application while downloading library files.";
                caption = "Downloading library files";
            }

            if (message != null)
            {
                DialogService.Instance.ShowMessage(message, caption, DialogButton.OK);
                // Cancelling keeps the window open. The base handler still runs and sees Cancel
                // set.
                eventArgs.Cancel = true;
            }

            base.OnWindowClosing(eventArgs);
        }

        /// <summary>
        /// Creates a new <see cref="TACMainView"/>.
        /// </summary>
        protected override FrameworkElement CreateNewView()
        {
            return new TACMainView();
        }
    }
}
