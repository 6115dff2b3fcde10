namespace EU.AlvaRia.Crypt.Cipher;

/// <summary>
/// 	Reads the cipher mode of the form's menu and combo box.
/// </summary>
public static class CipherModeExtensions
{
	/// <summary>
	/// 	The <see cref="CipherMode2" /> a menu or combo text names, else <see cref="CiffreMode.defaultCipherMode2" />.
	/// </summary>
	public static CipherMode2 ParseText( string text ) =>
		Enum.TryParse( text?.Trim(), true, out CipherMode2 cipherMode2 ) ? cipherMode2 : CiffreMode.defaultCipherMode2;
}
