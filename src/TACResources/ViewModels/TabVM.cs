using System;

namespace TACResources.ViewModels
{
	/// <summary>
	/// The base ViewModel of a tab.
	/// </summary>
	public abstract class TabVM : IDisposable
	{
		protected TabVM(string header)
		{
			Header = header;
		}

		/// <summary>
		/// The header shown on the tab.
		/// </summary>
		public string Header { get; private set; }

		/// <summary>
		/// Whether the tab is the selected one.
		/// </summary>
		public bool IsActive { get; set; }

		public void Dispose()
		{
			OnDispose();
		}

		/// <summary>
		/// When the class needs to be disposed.
		/// </summary>
		protected virtual void OnDispose()
		{
		}
	}
}
