namespace EU.AlvaRia.Util;

/// <summary>
/// Extension methods on byte arrays.
/// </summary>
public static class Extensions
{
	/// <summary>
	/// Joins two byte arrays.
	/// </summary>
	public static byte[] TarBytes( this byte[] bytes, byte[] tail )
	{
		var joined = new byte[bytes.Length + tail.Length];
		Array.Copy( bytes, joined, bytes.Length );
		Array.Copy( tail, 0, joined, bytes.Length, tail.Length );
		return joined;
	}

	/// <summary>
	/// Pads a byte array with zeros up to length.
	/// </summary>
	public static byte[] FillWithZeros( this byte[] bytes, int length )
	{
		var filled = new byte[Math.Max( bytes.Length, length )];
		Array.Copy( bytes, filled, bytes.Length );
		return filled;
	}

	/// <summary>
	/// Drops the trailing zero bytes.
	/// </summary>
	public static byte[] GetBytesTrimNulls( this byte[] bytes )
	{
		int length = bytes.Length;
		while ( length > 0 && bytes[length - 1] == 0 )
			length--;
		return bytes.Take( length ).ToArray();
	}
}
