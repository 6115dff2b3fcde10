using System.Text.RegularExpressions;

namespace EU.AlvaRia.Gui;

/// <summary>
/// 	Reads the text resources shipped with the program.
/// </summary>
public static class ResReader
{
	/// <summary>
	/// 	Gets the fortunes of the embedded fortunes.txt, whose entries stand between lines holding a single %.
	/// </summary>
	/// <returns>The fortunes.</returns>
	public static string[] GetFortunes()
	{
		using Stream stream = typeof( ResReader ).Assembly.GetManifestResourceStream( "fortunes.txt" );
		using StreamReader reader = new( stream );
		return Regex.Split( reader.ReadToEnd(), @"^%\r?$\n?", RegexOptions.Multiline ).Select( fortune => fortune.Trim() ).Where( fortune => fortune.Length > 0 ).ToArray();
	}
}
