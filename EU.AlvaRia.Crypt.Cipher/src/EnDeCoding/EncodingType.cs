namespace EU.AlvaRia.Crypt.EnDeCoding;

/// <summary>
/// Encodings of bytes to text.
/// </summary>
public enum EncodingType
{
	None,
	Base16,
	Hex16,
	Base32,
	Hex32,
	Hex64,
	Base64,
	Uu,
	Xx,
	Ascii85
}
