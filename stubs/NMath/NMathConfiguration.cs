// Stand-in for CenterSpace's NMath library, which no package registry here serves: only the member
// that TAC calls. It checks no licence; the real library does.
namespace CenterSpace.NMath.Core
{
	/// <summary>
	/// The settings of the NMath library.
	/// </summary>
	public static class NMathConfiguration
	{
		/// <summary>
		/// The licence key handed to NMath.
		/// </summary>
		public static string LicenseKey { get; set; }
	}
}
