/*
 * Converts bytes to text and back in three ways. Radix coders write bit groups over a 16, 32 or
 * 64-char alphabet. Uu and Xx lines reuse the 6-bit radix coder per line, and Ascii85 works in
 * base-85 groups. Decoders throw FormatException on a char outside the alphabet.
 */
using System.Text;
using EU.AlvaRia.Util;

namespace EU.AlvaRia.Crypt.EnDeCoding;

/// <summary>
/// 	Encodes bytes to text in base 16, 32 and 64 alphabets, Uu, Xx and Ascii85 lines, and decodes that text back.
/// </summary>
public static class EnDeCoder
{
	public const string Base16 = "0123456789ABCDEF";
	public const string Hex16 = "0123456789abcdef";
	public const string Base32 = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";
	public const string Hex32 = "0123456789ABCDEFGHIJKLMNOPQRSTUV";
	public const string Base64 = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";
	public const string Hex64 = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz+/";
	public const string Uu = "`!\"#$%&'()*+,-./0123456789:;<=>?@ABCDEFGHIJKLMNOPQRSTUVWXYZ[\\]^_";
	public const string Xx = "+-0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";

	/// <summary>
	/// 	Writes each group of bits as one alphabet char and pads with '=' to whole blocks of 5 (base 32) or 3 (base 64) bytes.
	/// </summary>
	public static string EncodeRadix( byte[] bytes, string alphabet, int bits, bool pad = true )
	{
		var text = new StringBuilder();
		// The mask needs an alphabet of exactly 2^bits chars; only the low count bits of buffer
		// are read, so bits shifted out of the int never matter.
		int buffer = 0, count = 0, mask = alphabet.Length - 1;
		foreach ( byte b in bytes )
		{
			buffer = ( buffer << 8 ) | b;
			for ( count += 8; count >= bits; )
				text.Append( alphabet[( buffer >> ( count -= bits ) ) & mask] );
		}
		// Leftover bits are shifted to the top of a last group: "M" (0x4D) in base 64 emits 19 'T'
		// with 2 bits left, here 16 'Q', then padding gives "TQ==".
		if( count > 0 )
			text.Append( alphabet[( buffer << ( bits - count ) ) & mask] );
		// Base16 (4 bits) is never padded.
		while ( pad && text.Length % ( bits == 5 ? 8 : bits == 6 ? 4 : 1 ) != 0 )
			text.Append( '=' );
		return text.ToString();
	}

	public static byte[] DecodeRadix( string text, string alphabet, int bits )
	{
		var bytes = new List<byte>();
		int buffer = 0, count = 0;
		// Fewer than 8 bits left at the end are dropped, matching the zero bits the encoder added.
		// IndexOf is case-sensitive, so lowercase hex fails under Base16.
		foreach ( char c in text.TrimEnd( '=', '\r', '\n', ' ' ) )
		{
			if( char.IsWhiteSpace( c ) )
				continue;
			int value = alphabet.IndexOf( c );
			if( value < 0 )
				throw new FormatException( $"'{c}' is no char of this encoding." );
			buffer = ( buffer << bits ) | value;
			if( ( count += bits ) >= 8 )
				bytes.Add( (byte)( buffer >> ( count -= 8 ) ) );
		}
		return bytes.ToArray();
	}

	/// <summary>
	/// 	Uu and Xx: lines of up to 45 bytes, each led by its length char, ended by a line of length 0.
	/// </summary>
	public static string EncodeLines( byte[] bytes, string alphabet )
	{
		var text = new StringBuilder();
		for ( int i = 0; i < bytes.Length; i += 45 )
		{
			var line = bytes.Skip( i ).Take( 45 ).ToArray();
			// Each line gets its byte count as first char, and its bytes are zero-filled to a
			// multiple of 3 so groups come out whole; 45 bytes give 60 chars.
			text.Append( alphabet[line.Length] ).Append( EncodeRadix( line.FillWithZeros( ( line.Length + 2 ) / 3 * 3 ), alphabet, 6, false ) ).Append( '\n' );
		}
		return text.Append( alphabet[0] ).Append( '\n' ).ToString();
	}

	public static byte[] DecodeLines( string text, string alphabet )
	{
		var bytes = new List<byte>();
		foreach ( string line in text.Split( new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries ) )
		{
			int length = alphabet.IndexOf( line[0] );
			if( length < 0 )
				throw new FormatException( $"'{line[0]}' is no line length of this encoding." );
			// Take(length) drops the zero fill; the closing length-0 line adds nothing.
			bytes.AddRange( DecodeRadix( line.Substring( 1 ), alphabet, 6 ).Take( length ) );
		}
		return bytes.ToArray();
	}

	/// <summary>
	/// 	Ascii85: each 4 bytes as 5 chars from '!' to 'u', 'z' for 4 zero bytes, a last group of n bytes as n + 1 chars.
	/// </summary>
	public static string EncodeAscii85( byte[] bytes )
	{
		var text = new StringBuilder();
		for ( int i = 0; i < bytes.Length; i += 4 )
		{
			int length = Math.Min( 4, bytes.Length - i );
			uint value = 0;
			for ( int j = 0; j < 4; j++ )
				value = ( value << 8 ) | ( j < length ? bytes[i + j] : 0u );
			// 'z' only stands for a full group of zeros; a short last group was zero-filled above
			// and is written out.
			if( value == 0 && length == 4 )
			{
				text.Append( 'z' );
				continue;
			}
			var group = new char[5];
			for ( int j = 4; j >= 0; value /= 85, j-- )
				group[j] = (char)( '!' + value % 85 );
			// n + 1 high-order digits are enough to restore n bytes.
			text.Append( group, 0, length + 1 );
		}
		return text.ToString();
	}

	public static byte[] DecodeAscii85( string text )
	{
		var bytes = new List<byte>();
		var group = new List<uint>();
		foreach ( char c in text.Where( c => !char.IsWhiteSpace( c ) ) )
		{
			if( c == 'z' && group.Count == 0 )
				bytes.AddRange( new byte[4] );
			else if( c < '!' || c > 'u' )
				throw new FormatException( $"'{c}' is no Ascii85 char." );
			else if( group.Count == 4 )
			{
				bytes.AddRange( Ascii85Group( group.Append( (uint)( c - '!' ) ), 4 ) );
				group.Clear();
			}
			else
				group.Add( (uint)( c - '!' ) );
		}
		// A short group is padded with 84, the highest digit, so truncating restores the bytes:
		// "!!" gives 614124 = 0x00095EEC, first byte 0x00.
		return group.Count == 0 ? bytes.ToArray() : bytes.Concat( Ascii85Group( group.Concat( Enumerable.Repeat( 84u, 5 - group.Count ) ), group.Count - 1 ) ).ToArray();
	}

	private static IEnumerable<byte> Ascii85Group( IEnumerable<uint> group, int length )
	{
		ulong value = group.Aggregate( 0ul, ( sum, digit ) => sum * 85 + digit );
		// Five digits reach up to 85^5 - 1, beyond uint.MaxValue.
		if( value > uint.MaxValue )
			throw new FormatException( "An Ascii85 group is out of range." );
		// Reverse turns BitConverter's order on little-endian hosts into big-endian.
		return BitConverter.GetBytes( (uint)value ).Reverse().Take( length );
	}
}
