using System;
using System.ComponentModel;
using System.Windows;

namespace TACResources.ViewModels
{
	/// <summary>
	/// The base ViewModel of a window.
	/// </summary>
	public abstract class TACWindowVM : IDisposable
	{
		private readonly string _title;
		private readonly Size _size;

		protected TACWindowVM(string title, Size size)
		{
			_title = title;
			_size = size;
		}

		/// <summary>
		/// Creates a window showing the view of this ViewModel, the application's main window if asked.
		/// </summary>
		public Window CreateNewWindow(bool isMainWindow)
		{
			var window = new Window { Title = _title, Width = _size.Width, Height = _size.Height };
			window.Content = CreateNewView();
			window.DataContext = this;
			window.Closing += (sender, e) => OnWindowClosing(e);
			if (isMainWindow)
			{
				Application.Current.MainWindow = window;
			}
			return window;
		}

		/// <summary>
		/// Creates the view shown in the window.
		/// </summary>
		protected abstract FrameworkElement CreateNewView();

		/// <summary>
		/// When the window is closing. Setting Cancel keeps it open.
		/// </summary>
		public virtual void OnWindowClosing(CancelEventArgs eventArgs)
		{
		}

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
