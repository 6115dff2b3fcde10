/*
 * Checks the EncodingType extension methods in three theories: random bytes must survive
 * EncodeBytes then DecodeText, fixed inputs must give the standard outputs, and texts holding a
 * character or value outside an encoding's rules must throw FormatException.
 */
using EU.AlvaRia.Crypt.EnDeCoding;
using System.Text;
using Xunit;

namespace EU.AlvaRia.Tests;

/// <summary>
/// Each encoding gives the same bytes back, writes the standard alphabets and refuses chars it does not use.
/// </summary>
public class EncodingTests
{
	[Theory]
	[InlineData( EncodingType.Base16 )]
	[InlineData( EncodingType.Hex16 )]
	[InlineData( EncodingType.Base32 )]
	[InlineData( EncodingType.Hex32 )]
	[InlineData( EncodingType.Hex64 )]
	[InlineData( EncodingType.Base64 )]
	[InlineData( EncodingType.Uu )]
	[InlineData( EncodingType.Xx )]
	[InlineData( EncodingType.Ascii85 )]
	public void RoundTrip( EncodingType encodingType )
	{
		// Seed 7 makes every run encode the same bytes.
		var random = new Random( 7 );
		// Lengths 0 to 5 cover every remainder of 3, 4 and 5 byte groups, 46 passes one full 45
		// byte uuencode line, and 100 spans several lines.
		foreach ( int length in new[] { 0, 1, 2, 3, 4, 5, 8, 46, 100 } )
		{
			var bytes = new byte[length];
			random.NextBytes( bytes );
			// Zeroing the first four bytes gives an all-zero 4 byte group, which Ascii85 writes as
			// the single letter z.
			if( length == 8 )
				Array.Clear( bytes, 0, 4 );
			Assert.Equal( bytes, encodingType.DecodeText( encodingType.EncodeBytes( bytes ) ) );
		}
	}

	/// <summary>
	/// These are standard outputs; in the Uu row the leading # is 32 plus 3, the byte count of Cat,
	/// and the backquote line closes the data.
	/// </summary>
	[Theory]
	[InlineData( EncodingType.Base16, "foobar", "666F6F626172" )]
	[InlineData( EncodingType.Base32, "foobar", "MZXW6YTBOI======" )]
	[InlineData( EncodingType.Hex32, "foobar", "CPNMUOJ1E8======" )]
	[InlineData( EncodingType.Base64, "foobar", "Zm9vYmFy" )]
	[InlineData( EncodingType.Uu, "Cat", "#0V%T\n`\n" )]
	[InlineData( EncodingType.Ascii85, "Man ", "9jqo^" )]
	public void StandardAlphabets( EncodingType encodingType, string plain, string expected )
	{
		Assert.Equal( expected, encodingType.EncodeBytes( Encoding.ASCII.GetBytes( plain ) ) );
	}

	/// <summary>
	/// Base64 has no '!', '~' is no Uu length character, '~' is outside Ascii85 digits, and uuuuu
	/// decodes to 84 × (85⁴+85³+85²+85+1) = 4,437,053,124, above the 32-bit maximum of
	/// 4,294,967,295.
	/// </summary>
	[Theory]
	[InlineData( EncodingType.Base64, "Zm9v!mFy" )]
	[InlineData( EncodingType.Uu, "~0V%T\n" )]
	[InlineData( EncodingType.Ascii85, "9jqo~" )]
	[InlineData( EncodingType.Ascii85, "uuuuu" )]
	public void BadInputThrows( EncodingType encodingType, string text )
	{
		Assert.Throws<FormatException>( () => encodingType.DecodeText( text ) );
	}
}
