namespace EU.AlvaRia.Crypt.Cipher;

/// <summary>
/// 	Reads the pipe text of the form.
/// </summary>
public static class CipherEnumExtensions
{
	/// <summary>
	/// 	Parses the "Name;Name;" text of the pipe box; names that are no cipher are left out.
	/// </summary>
	public static CipherEnum[] ParsePipeText( string pipeText ) =>
		pipeText.Split( new[] { ';' }, StringSplitOptions.RemoveEmptyEntries )
			.SelectMany( name => ( (CipherEnum[])Enum.GetValues( typeof( CipherEnum ) ) ).Where( cipher => cipher.ToString().Equals( name.Trim(), StringComparison.OrdinalIgnoreCase ) ) )
			.ToArray();
}
