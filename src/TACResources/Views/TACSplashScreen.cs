using System.Windows;

namespace TACResources.Views
{
	/// <summary>
	/// The splash screen shown while the application starts.
	/// </summary>
	public class TACSplashScreen : Window
	{
		public TACSplashScreen()
		{
			WindowStyle = WindowStyle.None;
			WindowStartupLocation = WindowStartupLocation.CenterScreen;
			Topmost = true;
			Width = 400;
			Height = 200;
			HorizontalContentAlignment = HorizontalAlignment.Center;
			VerticalContentAlignment = VerticalAlignment.Center;
			Content = "TAC 4.0";
		}
	}
}
