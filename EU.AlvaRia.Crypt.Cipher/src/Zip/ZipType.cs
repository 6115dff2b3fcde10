namespace EU.AlvaRia.Zip;

/// <summary>
/// 	Compressions applied to bytes before they are encrypted.
/// </summary>
public enum ZipType
{
	None,
	GZip,
	Zip,
	BZip2,
	S7Zip
}
