using System.Windows;

namespace TACResources
{
	/// <summary>
	/// The base class of the TAC applications.
	/// </summary>
	public class TACApplication : Application
	{
	}
}
