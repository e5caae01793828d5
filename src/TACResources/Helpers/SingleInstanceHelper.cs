using System.Threading;
using System.Windows;

namespace TACResources.Helpers
{
	/// <summary>
	/// Lets only one instance of an application run at a time.
	/// </summary>
	public static class SingleInstanceHelper
	{
		private static Mutex _mutex;

		/// <summary>
		/// True for the first instance of the name, which keeps it for the life of the process.
		/// A later instance is shut down.
		/// </summary>
		public static bool Start(string name)
		{
			_mutex = new Mutex(true, name, out bool isFirst);
			if (!isFirst)
			{
				Application.Current.Shutdown();
			}
			return isFirst;
		}
	}
}
