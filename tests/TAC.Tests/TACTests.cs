/*
 * Checks three behaviours: the assembly attribute returns the build number it was given, a library
 * path written through one settings object is read back by another on the same folder, and the
 * culture switch keeps English cultures but moves others to en-US.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;

using TACLibrary;
using TACLibrary.Config;
using VelteTix;
using Xunit;

[assembly: AssemblySvnRev("1234")]

namespace TAC.Tests
{
	public class TACTests
	{
		[Fact]
		public void AssemblySvnRevGivesTheBuildNumberBack()
		{
			var attribute = typeof(TACTests).Assembly.GetCustomAttribute<AssemblySvnRevAttribute>();
			Assert.Equal("1234", attribute.BuildNumber);
		}

		[Fact]
		public void LibraryPathIsEmptyUntilSetAndThenKept()
		{
			// A new GUID-named folder has no settings file yet, so the first read returns empty.
			string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Assert.Equal(string.Empty, new ConfigService(folder).LibraryPath);
			// Separate instances show the value lives in the file.
			new ConfigService(folder).LibraryPath = "/data/library";
			Assert.Equal("/data/library", new ConfigService(folder).LibraryPath);
			Directory.Delete(folder, true);
		}

		[Fact]
		public void OnlyANonEnglishCultureBecomesEnglish()
		{
			// en-GB's two-letter language is "en", so nothing changes.
			CultureInfo.CurrentCulture = new CultureInfo("en-GB");
			Utils.SetDefaultCultureToEnglishIfNeeded();
			Assert.Equal("en-GB", CultureInfo.CurrentCulture.Name);

			CultureInfo.CurrentCulture = new CultureInfo("de-DE");
			Utils.SetDefaultCultureToEnglishIfNeeded();
			Assert.Equal("en-US", CultureInfo.CurrentCulture.Name);
			Assert.Equal("en-US", CultureInfo.DefaultThreadCurrentUICulture.Name);
		}
	}
}
