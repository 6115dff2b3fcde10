/*
 * Compresses 200 copies of a 22-byte sentence, 4400 bytes, with each listed ZipType. The result
 * must be under 1100 bytes and decompress back to the input.
 */
using EU.AlvaRia.Zip;
using System.Text;
using Xunit;

namespace EU.AlvaRia.Tests;

/// <summary>
/// Each compression shrinks repeated bytes and gives them back.
/// </summary>
public class ZipTests
{
	[Theory]
	[InlineData( ZipType.GZip )]
	[InlineData( ZipType.Zip )]
	[InlineData( ZipType.BZip2 )]
	[InlineData( ZipType.S7Zip )]
	public void CompressDecompress( ZipType zipType )
	{
		var bytes = Encoding.UTF8.GetBytes( string.Concat( Enumerable.Repeat( "All work and no play. ", 200 ) ) );
		var compressed = zipType.Compress( bytes );
		Assert.True( compressed.Length < bytes.Length / 4 );
		Assert.Equal( bytes, zipType.Decompress( compressed ) );
	}
}
