using System;
using System.Globalization;

using CenterSpace.NMath.Core;

namespace TACLibrary
{
	/// <summary>
	/// Settings made when TAC starts.
	/// </summary>
	public static class Utils
	{
		/// <summary>
		/// Hands the licence key in the environment variable NMATH_LICENSE_KEY to NMath.
		/// </summary>
		public static void SetNMATHLicenseKey()
		{
			NMathConfiguration.LicenseKey = Environment.GetEnvironmentVariable("NMATH_LICENSE_KEY");
		}

		/// <summary>
		/// Switches the current culture and the one of new threads to en-US, unless it is English.
		/// </summary>
		public static void SetDefaultCultureToEnglishIfNeeded()
		{
			if (CultureInfo.CurrentCulture.TwoLetterISOLanguageName != "en")
			{
				var english = new CultureInfo("en-US");
				CultureInfo.CurrentCulture = english;
				CultureInfo.CurrentUICulture = english;
				CultureInfo.DefaultThreadCurrentCulture = english;
				CultureInfo.DefaultThreadCurrentUICulture = english;
			}
		}
	}
}
