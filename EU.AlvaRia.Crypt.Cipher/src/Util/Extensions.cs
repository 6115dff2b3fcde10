using EU.AlvaRia.Crypt.EnDeCoding;
using EU.AlvaRia.Crypt.Hash;
using EU.AlvaRia.Zip;

namespace EU.AlvaRia.Util;

/// <summary>
/// Extension methods on byte arrays and file names.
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
	/// Whether a file extension names a compressed file.
	/// </summary>
	public static bool IsCompressedFile( this string extension ) =>
		new[] { ".7z", ".bz2", ".gz", ".rar", ".tgz", ".xz", ".zip" }.Contains( extension.ToLowerInvariant() );

	/// <summary>
	/// Undoes the encrypt-file name: file + hash extension + zip extension + "." + pipe + encoding extension.
	/// </summary>
	public static string StripCiphersInFileName( this string fileName )
	{
		string encodingExtension = EncodingTypesExtensions.GetEnCodingExtension( EncodingTypesExtensions.GetEncodingTypes().FirstOrDefault( encodingType => encodingType != EncodingType.None && fileName.EndsWith( EncodingTypesExtensions.GetEnCodingExtension( encodingType ) ) ) );
		string name = fileName.Substring( 0, fileName.Length - encodingExtension.Length );

		foreach ( string candidate in new[] { name, name.Substring( 0, Math.Max( 0, name.LastIndexOf( '.' ) ) ) } )
		{
			string zipExtension = ZipTypeExtensions.GetZipTypeExtension( ZipTypeExtensions.GetZipTypes().FirstOrDefault( zipType => zipType != ZipType.None && candidate.EndsWith( ZipTypeExtensions.GetZipTypeExtension( zipType ) ) ) );
			string hashed = candidate.Substring( 0, candidate.Length - zipExtension.Length );
			foreach ( var keyHash in KeyHash_Extensions.GetHashTypes() )
				if( hashed.EndsWith( KeyHash_Extensions.GetExtension( keyHash ) ) )
					return hashed.Substring( 0, hashed.Length - KeyHash_Extensions.GetExtension( keyHash ).Length );
		}
		return name;
	}
}
