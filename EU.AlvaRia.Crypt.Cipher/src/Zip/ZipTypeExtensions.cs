/*
 * Maps each ZipType to names and file extensions and compresses or decompresses whole byte arrays
 * in memory with SharpCompress. Compress and Decompress must get the same ZipType, and None passes
 * bytes through. Zip holds one entry, and 7z is a raw LZMA stream behind a 13-byte header.
 */
using SharpCompress.Archives.Zip;
using SharpCompress.Common;
using SharpCompress.Compressors;
using SharpCompress.Compressors.BZip2;
using SharpCompress.Compressors.Deflate;
using SharpCompress.Compressors.LZMA;
using SharpCompress.Writers.Zip;

namespace EU.AlvaRia.Zip;

/// <summary>
/// 	Names, file extensions and the compression of each <see cref="ZipType" />.
/// </summary>
public static class ZipTypeExtensions
{
	public static ZipType[] GetZipTypes() => (ZipType[])Enum.GetValues( typeof( ZipType ) );

	/// <summary>
	/// 	Parses a zip type name, a zip menu item name ("zmenuGZip") or the 7z menu name.
	/// </summary>
	public static ZipType GetZipType( string zipName )
	{
		// Strips the "zmenu" prefix of menu item names; "7z" is mapped by hand since it is no
		// member name, and unknown names give None.
		string name = zipName.StartsWith( "zmenu" ) ? zipName.Substring( 5 ) : zipName;
		if( name.Equals( "7z", StringComparison.OrdinalIgnoreCase ) )
			return ZipType.S7Zip;
		return Enum.TryParse( name, true, out ZipType zipType ) ? zipType : ZipType.None;
	}

	public static string GetZipTypeExtension( ZipType zipType ) => zipType switch
	{
		ZipType.GZip => ".gz",
		ZipType.Zip => ".zip",
		ZipType.BZip2 => ".bz2",
		ZipType.S7Zip => ".7z",
		_ => ""
	};

	/// <summary>
	/// 	Compresses bytes; <see cref="ZipType.S7Zip" /> writes the LZMA properties and the length before the stream.
	/// </summary>
	public static byte[] Compress( this ZipType zipType, byte[] bytes )
	{
		var output = new MemoryStream();
		switch ( zipType )
		{
			case ZipType.GZip:
				// Disposing flushes the compressor; ToArray still works on a closed MemoryStream.
				using( var gzip = new GZipStream( output, CompressionMode.Compress ) )
					gzip.Write( bytes, 0, bytes.Length );
				break;
			case ZipType.Zip:
				using( var zip = new ZipWriter( output, new ZipWriterOptions( CompressionType.Deflate, CompressionLevel.Default ) ) )
					zip.Write( "data", new MemoryStream( bytes ), (DateTime?)null );
				break;
			case ZipType.BZip2:
				using( var bzip2 = new BZip2Stream( output, CompressionMode.Compress, false ) )
					bzip2.Write( bytes, 0, bytes.Length );
				break;
			case ZipType.S7Zip:
				var data = new MemoryStream();
				var lzma = new LzmaStream( new LzmaEncoderProperties(), false, data );
				lzma.Write( bytes, 0, bytes.Length );
				// Closing flushes the encoder before its properties and data are copied out.
				lzma.Close();
				output.Write( lzma.Properties, 0, lzma.Properties.Length );
				// Header: the 5 LZMA property bytes, then the original length as 8 bytes in
				// BitConverter order, then the data.
				output.Write( BitConverter.GetBytes( (long)bytes.Length ), 0, 8 );
				data.WriteTo( output );
				break;
			default:
				// None returns the given array itself.
				return bytes;
		}
		return output.ToArray();
	}

	public static byte[] Decompress( this ZipType zipType, byte[] bytes )
	{
		var input = new MemoryStream( bytes );
		Stream stream;
		switch ( zipType )
		{
			case ZipType.GZip:
				stream = new GZipStream( input, CompressionMode.Decompress );
				break;
			case ZipType.Zip:
				stream = ZipArchive.Open( input ).Entries.First().OpenEntryStream();
				break;
			case ZipType.BZip2:
				stream = new BZip2Stream( input, CompressionMode.Decompress, false );
				break;
			case ZipType.S7Zip:
				// Properties from bytes 0 to 4, output length from bytes 5 to 12, compressed data
				// from byte 13.
				stream = new LzmaStream( bytes.Take( 5 ).ToArray(), new MemoryStream( bytes, 13, bytes.Length - 13 ), bytes.Length - 13, BitConverter.ToInt64( bytes, 5 ) );
				break;
			default:
				return bytes;
		}
		var output = new MemoryStream();
		using( stream )
			stream.CopyTo( output );
		return output.ToArray();
	}
}
